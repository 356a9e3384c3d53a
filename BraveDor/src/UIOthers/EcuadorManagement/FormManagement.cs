/*
 * Keeps an editable grid of meters, with number, type, customer name and address, plus a check
 * column and a timestamped operation log. The button handlers load and save task files through
 * TaskMeters, add or edit rows through a FormUserAssetInfo dialog, and turn the checked rows into
 * a task. The PDA connection test, data collection and data checking run on background threads.
 * Those threads reach the controls only through SetLoading and AddLog, which marshal to the UI
 * thread; SetLoading(true) greys out both button panels until the work ends. Column 0 holds a
 * 1-based row number that is rewritten after sort, insert and delete, and column 3 holds the meter
 * type as enum-name text that the save paths parse back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using BraveDor.UI.UIOthers.EcuadorReader;
using BraveDor.Language;
using BraveDor.UI.Support;
using System.Threading;

namespace BraveDor.UI.UIOthers.EcuadorManagement
{
    public partial class FormManagement : DevComponents.DotNetBar.OfficeForm
    {
        public FormManagement()
        {
            // Builds every control first, so that the language pass below has controls and texts
            // to work on.
            InitializeComponent();

            // Passes the whole form to the shared multi-language helper after the controls exist.
            UI.Support.UIGlobal.InitiMultiLanguages(this);
        }

        /// <summary>
        /// Delegate with SetLoading's signature, so a background thread can re-enter SetLoading on
        /// the UI thread.
        /// </summary>
        private delegate void SetLoadingCallback(bool pEnabled);
        /// <summary>
        /// 设置当前任务执行效果：禁用或启用
        /// </summary>
        private void SetLoading(bool pEnabled)
        {
            // When called from a worker thread, the call is re-sent through Invoke. Invoke blocks
            // until the UI thread has run it, so the panels are really disabled before the caller
            // goes on.
            if (this.InvokeRequired)
            {
                SetLoadingCallback d = new SetLoadingCallback(SetLoading);
                this.Invoke(d, new object[] { pEnabled });
            }
            else
            {
                // Shows the loading picture and disables both expandable button panels while
                // pEnabled is true. This stops a second open, save, sync, collection or check from
                // starting mid-task; the grid and log stay usable.
                this.pictureBoxLoading.Visible = pEnabled;
                this.expandablePanelMetersManagement.Enabled = !pEnabled;
                this.expandablePanelPDASynchronization.Enabled = !pEnabled;
            }
        }

        /// <summary>
        /// Delegate with AddLog's signature, used to marshal log writes from worker threads.
        /// </summary>
        private delegate void AddLogCallback(string pAction, string pMsg);
        /// <summary>
        /// 添加Log
        /// </summary>
        private void AddLog(string pAction, string pMsg)
        {
            // The check is made on the list view, because only its thread may add items; worker
            // threads come back here through Invoke.
            if (this.listViewExLog.InvokeRequired)
            {
                AddLogCallback d = new AddLogCallback(AddLog);
                this.listViewExLog.Invoke(d, new object[] { pAction, pMsg });
            }
            else
            {
                // The three strings fill the time, action and log columns in that order; the
                // timestamp format is the same one later padded when the log is saved.
                ListViewItem listViewItem = new ListViewItem(new string[]{
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        pAction,
                        pMsg});
                this.listViewExLog.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// 打开任务文件
        /// </summary>
        private void buttonXOpen_Click(object sender, EventArgs e)
        {
            // Lets the user pick a .tsk file; the filter label is translated, but the pattern
            // stays fixed.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = LanguageService.GetLanguageUIString("Task Files") + "|*.tsk";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string fileName = ofd.FileName;
                TaskMeters taskMeters = new TaskMeters();
                // The whole file is parsed into TaskMeters.MeterInfos before the grid is touched,
                // so an exception here leaves the old rows in place.
                taskMeters.LoadTask(fileName);
                List<MeterInfo> list = taskMeters.MeterInfos;

                // Loading replaces the grid contents rather than appending, and every loaded row
                // starts unchecked.
                this.dataGridViewXMeters.Rows.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    // Rows.Count+1 is evaluated before Add, so the rows are numbered 1, 2, 3 as
                    // they go in. The cell order (index, check, meter no, type, name, address)
                    // matches the column order set up in the designer and the Cells[0..5] indexes
                    // used throughout.
                    this.dataGridViewXMeters.Rows.Add(new object[] { 
                        this.dataGridViewXMeters.Rows.Count+1,
                        false, 
                        list[i].MeterNo,
                        list[i].Type.ToString(), 
                        list[i].CustomerName,
                        list[i].CustomerAddress
                    });
                }
                // Logs under the clicked button's text, with the loaded file path as the message.
                this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text, fileName);
            }
        }

        /// <summary>
        /// 排序后更新排序的索引值
        /// </summary>
        private void dataGridViewXMeters_Sorted(object sender, EventArgs e)
        {
            // Sorting moves rows but not their numbers, so column 0 is rewritten top to bottom.
            // ColumnIndex itself is not sortable.
            for (int i = 0; i < this.dataGridViewXMeters.Rows.Count; i++)
            {
                this.dataGridViewXMeters.Rows[i].Cells[0].Value = i + 1;
            }
        }

        /// <summary>
        /// 保存为任务文件
        /// </summary>
        private void buttonXSave_Click(object sender, EventArgs e)
        {
            // An empty grid is refused with a warning before any file dialog is opened.
            if (this.dataGridViewXMeters.Rows.Count == 0)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Customer asset is empty!"), LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Filter = LanguageService.GetLanguageUIString("Task Files") + "|*.tsk";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Every row is written, checked or not; the check column and row number are not
                // saved.
                List<MeterInfo> list = new List<MeterInfo>();
                for (int i = 0; i < this.dataGridViewXMeters.Rows.Count; i++)
                {
                    MeterInfo meterInfo = new MeterInfo();
                    meterInfo.MeterNo = Convert.ToString(this.dataGridViewXMeters.Rows[i].Cells[2].Value);
                    meterInfo.CustomerName = Convert.ToString(this.dataGridViewXMeters.Rows[i].Cells[4].Value);
                    meterInfo.CustomerAddress = Convert.ToString(this.dataGridViewXMeters.Rows[i].Cells[5].Value);
                    // The type is read back by parsing the column 3 text as a MeterType name. Text
                    // that is not an enum name makes Enum.Parse throw, and nothing is saved then.
                    meterInfo.Type = (MeterInfo.MeterType)Enum.Parse(typeof(MeterInfo.MeterType), this.dataGridViewXMeters.Rows[i].Cells[3].Value.ToString());
                    list.Add(meterInfo);
                }
                TaskMeters taskMeters = new TaskMeters();
                taskMeters.MeterInfos = list;
                // TaskMeters writes the list to the chosen path; the success message only appears
                // after SaveTask returns.
                taskMeters.SaveTask(ofd.FileName);

                this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text, ofd.FileName);
                MessageBox.Show(LanguageService.GetLanguageMsgString("Save successfully!"), LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 用户资产-插入
        /// </summary>
        private void buttonXInsert_Click(object sender, EventArgs e)
        {
            // Finds the position just below the lowest selected row. For example, with rows 2 and
            // 5 selected (0-based), index ends as 6. With no selection it stays 0 and the new row
            // goes to the top.
            int index = 0;
            if (this.dataGridViewXMeters.SelectedRows.Count != 0)
            {
                for (int i = 0; i < this.dataGridViewXMeters.SelectedRows.Count; i++)
                {
                    if (index < this.dataGridViewXMeters.SelectedRows[i].Index + 1)
                    {
                        index = this.dataGridViewXMeters.SelectedRows[i].Index + 1;
                    }
                }
            }

            // The dialog opens in ADD mode and supplies the new meter via CurrentMeterInfo when
            // the user confirms.
            FormUserAssetInfo form = new FormUserAssetInfo(FormUserAssetInfo.FormStyle.ADD);
            if (form.ShowDialog() == DialogResult.OK)
            {
                MeterInfo meterInfo = form.CurrentMeterInfo;
                bool exist = false;
                // Meter numbers must be unique in the grid. The new number is compared as text
                // with column 2 of every row, before anything is inserted.
                for (int i = 0; i < this.dataGridViewXMeters.Rows.Count; i++)
                {
                    if (meterInfo.MeterNo == this.dataGridViewXMeters.Rows[i].Cells[2].Value.ToString())
                    {
                        exist = true;
                        break;
                    }
                }
                if (exist)
                {
                    // On a duplicate, the failure is logged and shown, and the grid is left
                    // unchanged.
                    this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text, LanguageService.GetLanguageMsgString("Meter No exists!"));
                    MessageBox.Show(LanguageService.GetLanguageMsgString("Meter No exists!"), LanguageService.GetLanguageMsgString("Error Info"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The new row is given number index+1, so inserting at position 6 shows 7.
                this.dataGridViewXMeters.Rows.Insert(index, new object[] { 
                    index+1,
                    false, 
                    meterInfo.MeterNo,
                    meterInfo.Type.ToString(), 
                    meterInfo.CustomerName,
                    meterInfo.CustomerAddress
                });

                // Only rows below the insert point shift down, so they alone are renumbered. In
                // the example, old rows from position 7 onward become 8, 9 and so on.
                for (int i = index + 1; i < this.dataGridViewXMeters.Rows.Count; i++)
                {
                    this.dataGridViewXMeters.Rows[i].Cells[0].Value = i + 1;
                }
                this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text,
                     string.Format(LanguageService.GetLanguageMsgString("Meter No: ") + "{0}, " + LanguageService.GetLanguageMsgString("Meter Type: ") + "{1}, " + LanguageService.GetLanguageMsgString("Name: ") + "{2}, " + LanguageService.GetLanguageMsgString("Address: ") + "{3}", meterInfo.MeterNo, meterInfo.Type.ToString(), meterInfo.CustomerName, meterInfo.CustomerAddress));
            }
        }

        /// <summary>
        /// 用户资产-删除
        /// </summary>
        private void buttonXDelete_Click(object sender, EventArgs e)
        {
            // Nothing is done without a selection, and nothing is removed unless the user answers
            // Yes.
            if (this.dataGridViewXMeters.SelectedRows.Count == 0)
            {
                return;
            }

            if (MessageBox.Show(LanguageService.GetLanguageMsgString("Do you want to delete it?"),
                LanguageService.GetLanguageMsgString("Prompt Info"),
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // SelectedRows shrinks as rows are removed, so the loop always takes SelectedRows[0]
            // and stops after the pass that began with exactly one row selected. Three selected
            // rows give passes that start with counts 3, 2 and 1.
            bool last;
            do
            {
                last = this.dataGridViewXMeters.SelectedRows.Count == 1;
                // Each row is logged before its removal, while its cells can still be read.
                this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text,
                     string.Format(LanguageService.GetLanguageMsgString("Meter No: ") + "{0}, " + LanguageService.GetLanguageMsgString("Meter Type: ") + "{1}, " + LanguageService.GetLanguageMsgString("Name: ") + "{2}, " + LanguageService.GetLanguageMsgString("Address: ") + "{3}",
                     this.dataGridViewXMeters.SelectedRows[0].Cells[2].Value.ToString(),
                     this.dataGridViewXMeters.SelectedRows[0].Cells[3].Value.ToString(),
                     this.dataGridViewXMeters.SelectedRows[0].Cells[4].Value.ToString(),
                     this.dataGridViewXMeters.SelectedRows[0].Cells[5].Value.ToString()));

                this.dataGridViewXMeters.Rows.Remove(this.dataGridViewXMeters.SelectedRows[0]);
            } while (!last);

            // After deletion the remaining rows are renumbered from 1, which closes any gaps.
            for (int i = 0; i < this.dataGridViewXMeters.Rows.Count; i++)
            {
                this.dataGridViewXMeters.Rows[i].Cells[0].Value = i + 1;
            }
        }

        /// <summary>
        /// 用户资产-修改
        /// </summary>
        private void buttonXModify_Click(object sender, EventArgs e)
        {
            // Only the first entry of SelectedRows is edited, even when several rows are selected.
            if (this.dataGridViewXMeters.SelectedRows.Count == 0)
            {
                return;
            }
            MeterInfo meterInfo = new MeterInfo();
            meterInfo.MeterNo = Convert.ToString(this.dataGridViewXMeters.SelectedRows[0].Cells[2].Value);
            meterInfo.CustomerName = Convert.ToString(this.dataGridViewXMeters.SelectedRows[0].Cells[4].Value);
            meterInfo.CustomerAddress = Convert.ToString(this.dataGridViewXMeters.SelectedRows[0].Cells[5].Value);
            // Rebuilds a MeterInfo from the row's text cells, with the type parsed back from its
            // enum name, so the EDIT dialog can be pre-filled.
            meterInfo.Type = (MeterInfo.MeterType)Enum.Parse(typeof(MeterInfo.MeterType), this.dataGridViewXMeters.SelectedRows[0].Cells[3].Value.ToString());
            FormUserAssetInfo form = new FormUserAssetInfo(FormUserAssetInfo.FormStyle.EDIT);

            form.CurrentMeterInfo = meterInfo;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The edited values are written back into the same row; the row number and check
                // state are kept.
                meterInfo = form.CurrentMeterInfo;
                this.dataGridViewXMeters.SelectedRows[0].Cells[2].Value = meterInfo.MeterNo;
                this.dataGridViewXMeters.SelectedRows[0].Cells[4].Value = meterInfo.CustomerName;
                this.dataGridViewXMeters.SelectedRows[0].Cells[5].Value = meterInfo.CustomerAddress;
                this.dataGridViewXMeters.SelectedRows[0].Cells[3].Value = meterInfo.Type.ToString();
                this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text,
                    string.Format(LanguageService.GetLanguageMsgString("Meter No: ") + "{0}, " + LanguageService.GetLanguageMsgString("Meter Type: ") + "{1}, " + LanguageService.GetLanguageMsgString("Name: ") + "{2}, " + LanguageService.GetLanguageMsgString("Address: ") + "{3}", meterInfo.MeterNo, meterInfo.Type.ToString(), meterInfo.CustomerName, meterInfo.CustomerAddress));
            }
        }

        /// <summary>
        /// PDA同步
        /// </summary>
        private void buttonXSync_Click(object sender, EventArgs e)
        {
            // The connection test runs on a background thread, which does not keep the process
            // alive on exit. BelowNormal priority keeps the UI responsive while it runs.
            this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text, "Start to test connecting!");
            Thread t = new Thread(PDASynchronization);
            t.IsBackground = true;
            t.Priority = ThreadPriority.BelowNormal;
            t.Start();
        }

        /// <summary>
        /// Runs on the worker thread, so it uses only SetLoading and AddLog to touch the controls.
        /// </summary>
        private void PDASynchronization()
        {
            this.SetLoading(true);
            PCSyncPDA pcSyncPda = new PCSyncPDA();
            if (pcSyncPda.TryConnected())
            {
                this.AddLog(string.Empty, "Connect successfully between PC and PDA!");
                // Loading is switched off before the message box, because the box blocks this
                // thread until it is closed; the panels are usable again while it shows.
                this.SetLoading(false);

                MessageBox.Show("Connect successfully between PC and PDA!", "Prompt Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.AddLog(string.Empty, "Connect Failed between PC and PDA!");
                this.SetLoading(false);

                MessageBox.Show("Connect Failed between PC and PDA!", "Error Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 数据采集
        /// </summary>
        private void buttonXCollection_Click(object sender, EventArgs e)
        {
            // The chosen folder is the parent under which a new timestamped collection folder is
            // created.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text, "Start to collect data from PDA!");
                Thread t = new Thread(DataCollection);
                t.IsBackground = true;
                t.Priority = ThreadPriority.BelowNormal;
                // The folder path goes to the thread as its object parameter, which DataCollection
                // turns back into a string.
                t.Start(dlg.SelectedPath);
            }
        }

        /// <summary>
        /// Copies from the PDA the task file and then, for each meter in it, an energy, profile and
        /// event file, counting the successful copies per kind. CopyFileToPC results are read as:
        /// -1 means the file was not found, 0 means the copy failed, and any other value means
        /// success.
        /// </summary>
        private void DataCollection(object pPath)
        {
            int fileNum1 = 0, fileNum2 = 0, fileNum3 = 0;
            // targetPath is set before the try block, so the finally block can still test for the
            // folder when setup fails early.
            string targetPath = pPath.ToString();
            try
            {
                this.SetLoading(true);

                // A new folder named Data_ plus a yyyyMMddHHmmss stamp is created with Energy,
                // Profile and Event subfolders. Separate runs therefore land in separate folders
                // unless they start in the same second.
                targetPath = Path.Combine(targetPath, "Data_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                string targetEnergyPath = Path.Combine(targetPath, "Energy");
                string targetProfilePath = Path.Combine(targetPath, "Profile");
                string targetEventPath = Path.Combine(targetPath, "Event");
                Directory.CreateDirectory(targetEnergyPath);
                Directory.CreateDirectory(targetProfilePath);
                Directory.CreateDirectory(targetEventPath);

                PCSyncPDA pcSyncPda = new PCSyncPDA();

                //任务文件
                string sFile = @"\Documents and Settings\MetersAccessData\Task\TaskMeters.tsk";
                // The task file is staged in the working directory under a fixed name, read, and
                // then deleted.
                string tPath = Path.Combine(Directory.GetCurrentDirectory(), "TaskMeters.tsk");
                int ret = pcSyncPda.CopyFileToPC(sFile, tPath);
                // If the task file is missing, collection stops but the empty folders remain. The
                // summary then shows 0/0/0, and Explorer opens on the folder.
                if (ret == -1)
                {
                    this.AddLog(string.Empty, "Can not find the task file!");
                    return;
                }
                else if (ret == 0)
                {
                    // On a failed copy, the new folder tree is removed. The Directory.Exists test
                    // in the finally block is then false, so Explorer is not opened.
                    Directory.Delete(targetPath, true);
                    this.AddLog(string.Empty, "Copy filed, pls check the connection!");
                    return;
                }
                TaskMeters taskMeters = new TaskMeters();
                taskMeters.LoadTask(tPath);
                File.Delete(tPath);

                string sEnergyPath = @"\Documents and Settings\MetersAccessData\Energy";
                string sProfilePath = @"\Documents and Settings\MetersAccessData\Profile";
                string sEventPath = @"\Documents and Settings\MetersAccessData\Event";
                // The meter list comes from the task on the PDA, not from the grid on this form.
                foreach (MeterInfo meterInfo in taskMeters.MeterInfos)
                {
                    //energy
                    string sFileName = string.Format("Energy_{0}.html", meterInfo.MeterNo);
                    ret = pcSyncPda.CopyFileToPC(Path.Combine(sEnergyPath, sFileName), Path.Combine(targetEnergyPath, sFileName));
                    // A missing file is logged and skipped, and the loop goes on. A failed copy,
                    // return value 0, ends the whole collection at once; the files already copied
                    // and their counts are kept.
                    if (ret == -1)
                    {
                        this.AddLog(string.Empty, string.Format("Can not find {0}", sFileName));
                    }
                    else if (ret == 0)
                    {
                        this.AddLog(string.Empty, string.Format("Copy {0} filed, pls check the connection!", sFileName));
                        return;
                    }
                    else
                    {
                        this.AddLog(string.Empty, string.Format("Copy {0} successfully!", sFileName));
                        fileNum1++;
                    }

                    //profile
                    sFileName = string.Format("Profile_{0}.html", meterInfo.MeterNo);
                    ret = pcSyncPda.CopyFileToPC(Path.Combine(sProfilePath, sFileName), Path.Combine(targetProfilePath, sFileName));
                    if (ret == -1)
                    {
                        this.AddLog(string.Empty, string.Format("Can not find {0}", sFileName));
                    }
                    else if (ret == 0)
                    {
                        this.AddLog(string.Empty, string.Format("Copy {0} filed, pls check the connection!", sFileName));
                        return;
                    }
                    else
                    {
                        this.AddLog(string.Empty, string.Format("Copy {0} successfully!", sFileName));
                        fileNum2++;
                    }

                    //Event
                    sFileName = string.Format("Event{0}.html", meterInfo.MeterNo);
                    ret = pcSyncPda.CopyFileToPC(Path.Combine(sEventPath, sFileName), Path.Combine(targetEventPath, sFileName));
                    if (ret == -1)
                    {
                        this.AddLog(string.Empty, string.Format("Can not find {0}", sFileName));
                    }
                    else if (ret == 0)
                    {
                        this.AddLog(string.Empty, string.Format("Copy {0} filed, pls check the connection!", sFileName));
                        return;
                    }
                    else
                    {
                        this.AddLog(string.Empty, string.Format("Copy {0} successfully!", sFileName));
                        fileNum3++;
                    }
                }
            }
            finally
            {
                // Runs on every exit path, normal, early return or exception, so the panels are
                // always re-enabled and a summary is always shown.
                this.SetLoading(false);
                MessageBoxButtons btn = MessageBoxButtons.OK;
                // The box has only an OK button, so closing it returns OK. Explorer then opens
                // whenever the target folder still exists.
                if (MessageBox.Show(string.Format("Energy: {0}\r\nProfile: {1}\r\nEvent: {2}", fileNum1, fileNum2, fileNum3),
                    "Prompt Info", btn, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    if(Directory.Exists(targetPath))
                    {
                        System.Diagnostics.Process.Start("explorer.exe", targetPath);
                    }
                }
            }
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        private void buttonXCheck_Click(object sender, EventArgs e)
        {
            // The chosen folder is expected to hold Energy, Profile and Event subfolders, such as
            // one made by data collection.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.AddLog((sender as DevComponents.DotNetBar.ButtonX).Text, "Start to check data!");
                Thread t = new Thread(CheckData);
                t.IsBackground = true;
                t.Priority = ThreadPriority.BelowNormal;
                t.Start(dlg.SelectedPath);
            }
        }

        /// <summary>
        /// Runs every file of each subfolder through DataCheckClass.CheckData in the order Energy,
        /// Profile, Event. A true result counts as a success, anything else as a failure.
        /// </summary>
        private void CheckData(object pPath)
        {
            int ret1 = 0, ret2 = 0, ret3 = 0;
            int ret1Success = 0, ret2Success = 0, ret3Success = 0;
            try
            {
                this.SetLoading(true);

                string path1 = Path.Combine(pPath.ToString(), "Energy");
                // A missing subfolder ends the check there; later folders are not read. The
                // finally block still reports the counts gathered so far, with zeros for the
                // folders not reached.
                if (!Directory.Exists(path1))
                {
                    return;
                }
                // All files are checked, whatever their extension.
                string[] filePaths = Directory.GetFiles(path1);
                for (int i = 0; i < filePaths.Length; i++)
                {
                    if (DataCheckClass.CheckData(filePaths[i]))
                    {
                        ret1Success++;
                        this.AddLog(string.Empty, string.Format("Success, {0}", filePaths[i]));
                    }
                    else
                    {
                        ret1++;
                        this.AddLog(string.Empty, string.Format("Error, {0}", filePaths[i]));
                    }
                }

                // Same pass for the Profile folder, into the ret2 counters.
                path1 = Path.Combine(pPath.ToString(), "Profile");
                if (!Directory.Exists(path1))
                {
                    return;
                }
                filePaths = Directory.GetFiles(path1);
                for (int i = 0; i < filePaths.Length; i++)
                {
                    if (DataCheckClass.CheckData(filePaths[i]))
                    {
                        ret2Success++;
                        this.AddLog(string.Empty, string.Format("Success, {0}", filePaths[i]));
                    }
                    else
                    {
                        ret2++;
                        this.AddLog(string.Empty, string.Format("Error, {0}", filePaths[i]));
                    }
                }

                // Same pass for the Event folder, into the ret3 counters.
                path1 = Path.Combine(pPath.ToString(), "Event");
                if (!Directory.Exists(path1))
                {
                    return;
                }
                filePaths = Directory.GetFiles(path1);
                for (int i = 0; i < filePaths.Length; i++)
                {
                    if (DataCheckClass.CheckData(filePaths[i]))
                    {
                        ret3Success++;
                        this.AddLog(string.Empty, string.Format("Success, {0}", filePaths[i]));
                    }
                    else
                    {
                        ret3++;
                        this.AddLog(string.Empty, string.Format("Error, {0}", filePaths[i]));
                    }
                }
            }
            finally
            {
                // Always re-enables the panels and shows success and failure counts for each kind,
                // even after an early return or an exception.
                this.SetLoading(false);

                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBox.Show(string.Format("Energy:\r\n  Success: {0}, Failed: {1}\r\nProfile:\r\n  Success: {2}, Failed: {3}\r\nEvent:\r\n  Success: {4}, Failed: {5}", ret1Success, ret1, ret2Success, ret2, ret3Success, ret3),
                   "Prompt Info", btn, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 生成任务下载文件
        /// </summary>
        private void buttonXDownLoad_Click(object sender, EventArgs e)
        {
            List<MeterInfo> list = new List<MeterInfo>();
            for (int i = 0; i < this.dataGridViewXMeters.Rows.Count; i++)
            {
                // Only rows whose check cell converts to true go into the task; unchecked rows and
                // the current selection have no effect.
                if (Convert.ToBoolean(this.dataGridViewXMeters.Rows[i].Cells[1].Value))
                {
                    MeterInfo meterInfo = new MeterInfo();
                    meterInfo.MeterNo = Convert.ToString(this.dataGridViewXMeters.Rows[i].Cells[2].Value);
                    meterInfo.CustomerName = Convert.ToString(this.dataGridViewXMeters.Rows[i].Cells[4].Value);
                    meterInfo.CustomerAddress = Convert.ToString(this.dataGridViewXMeters.Rows[i].Cells[5].Value);
                    meterInfo.Type = (MeterInfo.MeterType)Enum.Parse(typeof(MeterInfo.MeterType), this.dataGridViewXMeters.Rows[i].Cells[3].Value.ToString());
                    // Unlike the plain save, every meter in this task is given the Primary status.
                    meterInfo.Status = MeterInfo.MeterStatus.Primary;
                    list.Add(meterInfo);
                }
            }
            // If no row is checked, an error is shown and no file dialog is opened.
            if (list.Count == 0)
            {
                MessageBox.Show("Pls check some items first!", "Error Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TaskMeters taskMeters = new TaskMeters();
            taskMeters.MeterInfos = list;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = LanguageService.GetLanguageUIString("Task Files") + "|*.tsk";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The task is built before the dialog opens; cancelling the dialog discards it
                // without writing anything.
                taskMeters.SaveTask(dlg.FileName);
                this.AddLog(string.Empty, "Generate task successfully!");
                MessageBox.Show("Generate task successfully!", "Prompt Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 全部选中
        /// </summary>
        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets column 1 to true on every row; the log entry is added only when there are rows.
            if (this.dataGridViewXMeters.Rows.Count > 0)
            {
                this.AddLog("Check all", "Check all customers!");
                for (int i = 0; i < this.dataGridViewXMeters.Rows.Count; i++)
                {
                    this.dataGridViewXMeters.Rows[i].Cells[1].Value = true;
                }
            }
        }

        /// <summary>
        /// 清除选中状态
        /// </summary>
        private void uncheckAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets column 1 to false on every row, logged only when the grid has rows.
            if (this.dataGridViewXMeters.Rows.Count > 0)
            {
                this.AddLog("Uncheck all", "Uncheck all customers!");
                for (int i = 0; i < this.dataGridViewXMeters.Rows.Count; i++)
                {
                    this.dataGridViewXMeters.Rows[i].Cells[1].Value = false;
                }
            }
        }

        /// <summary>
        /// 选择项目-全选中
        /// </summary>
        private void checkSelectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the highlighted rows get their check cell set, which lets a range be ticked at
            // once.
            if (this.dataGridViewXMeters.SelectedRows.Count > 0)
            {
                this.AddLog("Check selections", "Check selected customers!");
                for (int i = 0; i < this.dataGridViewXMeters.SelectedRows.Count; i++)
                {
                    this.dataGridViewXMeters.SelectedRows[i].Cells[1].Value = true;
                }
            }
        }

        /// <summary>
        /// 选择项目-清除选中状态
        /// </summary>
        private void uncheckSelectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the check cell of the highlighted rows only; checks on other rows stay as
            // they are.
            if (this.dataGridViewXMeters.SelectedRows.Count > 0)
            {
                this.AddLog("Uncheck selections", "Uncheck selected customers!");
                for (int i = 0; i < this.dataGridViewXMeters.SelectedRows.Count; i++)
                {
                    this.dataGridViewXMeters.SelectedRows[i].Cells[1].Value = false;
                }
            }
        }

        /// <summary>
        /// 清除Log
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The entry is added and then removed by the Clear right after it, so the list ends
            // empty.
            this.AddLog(LanguageService.GetLanguageMsgString("Clear log"), LanguageService.GetLanguageMsgString("Clear operation log!"));
            this.listViewExLog.Items.Clear();
        }

        /// <summary>
        /// 保存Log
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            // The whole filter string, pipe included, comes from the language service, so the
            // translation must keep the description|pattern form.
            dlg.Filter = LanguageService.GetLanguageMsgString("Log Files(.txt)|*.txt");
            dlg.FileName = "Operation Log_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The save action is logged before the file is written, so the new entry is itself
                // part of the saved log.
                this.AddLog(LanguageService.GetLanguageMsgString("Add log"), dlg.FileName);
                StreamWriter sw = File.CreateText(dlg.FileName);
                for (int i = 0; i < this.listViewExLog.Items.Count; i++)
                {
                    // Each line holds the time padded to 30 characters and the action padded to
                    // 40, then the message. The 19-character timestamp gets 11 trailing spaces; an
                    // action of 40 characters or more is not padded or cut.
                    string sValue = this.listViewExLog.Items[i].SubItems[0].Text.PadRight(30, ' ') +
                                    this.listViewExLog.Items[i].SubItems[1].Text.PadRight(40, ' ') +
                                    this.listViewExLog.Items[i].SubItems[2].Text;
                    sw.WriteLine(sValue);
                }
                // Closing the writer flushes the lines to disk before the success message is
                // shown.
                sw.Close();
                MessageBox.Show(LanguageService.GetLanguageMsgString("Save log successfully!"), LanguageService.GetLanguageMsgString("Prompt Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
