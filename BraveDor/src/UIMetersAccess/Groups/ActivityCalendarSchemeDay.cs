/*
 * A WinForms user control for editing one day's tariff switching table, shown as a grid with
 * index, start-time and tariff columns. AddOneTimeSchedule keeps rows in ascending time-of-day
 * order, and after each insert or delete the index column is renumbered 1..n. GetTimeSchedule
 * turns the rows into DayProfileAction objects, and SetTimeSchedule does the reverse by sending
 * each action back through AddOneTimeSchedule, so loaded entries follow the same ordering,
 * duplicate and capacity rules. Only the two-argument constructor fills the tariff choices and
 * sets the row limit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

using BraveDor.UI.Support;
using BraveDor.COSEM;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    public class ActivityCalendarSchemeDay : UserControl
    {
        /// <summary>
        /// Row cap used when the parameterless constructor runs; the other constructor replaces it.
        /// </summary>
        int mDaySchedules = 4;
        /// <summary>
        /// Copied into script_logical_name of every action built by GetTimeSchedule.
        /// </summary>
        string mScriptLogicalName = "00000A0064FF";

        public ActivityCalendarSchemeDay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pTariffs strings become the tariff dropdown items. GetTimeSchedule removes every "T"
        /// from the chosen text and parses the rest as UInt16, so an item such as "T2" yields 2,
        /// while other text makes the conversion throw.
        /// </summary>
        public ActivityCalendarSchemeDay(string[] pTariffs, int pDaySchedules)
        {
            InitializeComponent();

            // intial all multi-languages
            UIGlobal.InitiMultiLanguages(this);

            (this.dataGridViewXDayTable.Columns["ColumnTariff"] as DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn).Items.AddRange(pTariffs);

            mDaySchedules = pDaySchedules;
        }

        #region Public method
        public void AddOneTimeSchedule(DateTime pDT, string pTariff)
        {
            // When the table is full the entry is dropped silently, including entries coming from
            // SetTimeSchedule.
            if (this.dataGridViewXDayTable.RowCount >= mDaySchedules)
                return;

            // Walks backward to the last row whose start is earlier and inserts after it. Example:
            // rows 06:00 and 12:00, new 09:00: 12:00 is neither earlier nor equal, 06:00 is
            // earlier, so the row goes in at position 1 with index 2 and 12:00 is renumbered 3.
            for (int i = this.dataGridViewXDayTable.RowCount - 1; i >= 0; i--)
            {
                DateTime rDt = new DateTime();
                if (this.dataGridViewXDayTable.Rows[i].Cells["ColumnStart"].Value != null)
                {
                    rDt = (DateTime)this.dataGridViewXDayTable.Rows[i].Cells["ColumnStart"].Value;
                    if (rDt.TimeOfDay.TotalMinutes < pDT.TimeOfDay.TotalMinutes)
                    {
                        this.dataGridViewXDayTable.Rows.Insert(i + 1, new object[] 
                        {
                            i + 2,
                            pDT,
                            pTariff
                        });

                        for (int j = i + 2; j < this.dataGridViewXDayTable.Rows.Count; j ++)
                        {
                            this.dataGridViewXDayTable.Rows[j].Cells["ColumnIndex"].Value = j+1;
                        }
                        return;
                    }
                    else
                    {
                        // An equal time of day rejects the entry as a duplicate; the date part is
                        // never compared.
                        if (rDt.TimeOfDay.TotalMinutes == pDT.TimeOfDay.TotalMinutes)
                            return;
                    }
                }
            }

            // Reached when the table is empty or no non-empty row starts earlier, so the new row
            // goes first.
            this.dataGridViewXDayTable.Rows.Insert(0, new object[]
            {
                1,
                pDT,
                pTariff
            });

            for (int j = 1; j < this.dataGridViewXDayTable.Rows.Count; j++)
            {
                this.dataGridViewXDayTable.Rows[j].Cells["ColumnIndex"].Value = j + 1;
            }
        }

        public void DeleteOneTimeSchedule()
        {
            // MultiSelect is off, so at most the one selected row is removed, and the rows after
            // it are renumbered.
            if (this.dataGridViewXDayTable.SelectedRows == null ||
                this.dataGridViewXDayTable.SelectedRows.Count <= 0)
                return;

            int index = this.dataGridViewXDayTable.Rows.IndexOf(this.dataGridViewXDayTable.SelectedRows[0]);
            this.dataGridViewXDayTable.Rows.RemoveAt(index);

            for (int i = index; i < this.dataGridViewXDayTable.Rows.Count; i++)
            {
                this.dataGridViewXDayTable.Rows[i].Cells["ColumnIndex"].Value = i+1;
            }
        }

        /// <summary>
        /// Rows missing a start time or tariff are skipped, and seconds are not carried into the
        /// result.
        /// </summary>
        public List<DayProfileAction> GetTimeSchedule()
        {
            List<DayProfileAction> rDayProfileActionList = new List<DayProfileAction>();
            for (int i = 0; i < this.dataGridViewXDayTable.Rows.Count; i++)
            {
                if (this.dataGridViewXDayTable.Rows[i].Cells["ColumnStart"].Value != null &&
                    this.dataGridViewXDayTable.Rows[i].Cells["ColumnTariff"].Value != null)
                {
                    DayProfileAction rDayProfileAction = new DayProfileAction();
                    rDayProfileAction.script_logical_name = mScriptLogicalName;
                    DateTime rDt =Convert.ToDateTime(this.dataGridViewXDayTable.Rows[i].Cells["ColumnStart"].Value);
                    TimeComplex rTime = new TimeComplex();
                    rTime.hour = (byte)rDt.Hour;
                    rTime.minute = (byte)rDt.Minute;
                    rDayProfileAction.start_time = rTime.HexValue;
                    rDayProfileAction.script_selector = Convert.ToUInt16(Convert.ToString(this.dataGridViewXDayTable.Rows[i].Cells["ColumnTariff"].Value).Replace("T",""));
                    rDayProfileActionList.Add(rDayProfileAction);
                }
            }
            return rDayProfileActionList;
        }

        public void SetTimeSchedule(List<DayProfileAction> pDayProfileActionList)
        {
            for (int i = 0; i < pDayProfileActionList.Count; i++)
            {
                // start_time is read as hex pairs for hour, minute and second, e.g. "0C1E00" gives
                // 12:30:00. Today's date only carries the time. Existing rows are not cleared
                // first, so loaded entries merge with the rows already shown.
                DateTime rDt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                     Convert.ToInt32(pDayProfileActionList[i].start_time.Substring(0, 2), 16),
                     Convert.ToInt32(pDayProfileActionList[i].start_time.Substring(2, 2), 16),
                     Convert.ToInt32(pDayProfileActionList[i].start_time.Substring(4, 2), 16));
                AddOneTimeSchedule(rDt, string.Format("T{0}", pDayProfileActionList[i].script_selector));
            }
        }
        #endregion

        #region Widnows.Designer.cs
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle rDataGridViewCellStyle = new DataGridViewCellStyle();
            this.dataGridViewXDayTable = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStart = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.ColumnTariff = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXDayTable)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewXDayTable
            // 
            this.dataGridViewXDayTable.AllowUserToAddRows = false;
            this.dataGridViewXDayTable.AllowUserToDeleteRows = false;
            this.dataGridViewXDayTable.AllowUserToResizeColumns = false;
            this.dataGridViewXDayTable.AllowUserToResizeRows = false;
            this.dataGridViewXDayTable.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewXDayTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewXDayTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXDayTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnStart,
            this.ColumnTariff});
            rDataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rDataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            rDataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rDataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rDataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rDataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            rDataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewXDayTable.DefaultCellStyle = rDataGridViewCellStyle;
            this.dataGridViewXDayTable.Dock = DockStyle.Fill;
            this.dataGridViewXDayTable.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewXDayTable.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewXDayTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewXDayTable.MultiSelect = false;
            this.dataGridViewXDayTable.Name = "dataGridViewXDayTable";
            this.dataGridViewXDayTable.RowHeadersVisible = false;
            this.dataGridViewXDayTable.RowTemplate.Height = 23;
            this.dataGridViewXDayTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewXDayTable.Size = new System.Drawing.Size(552, 352);
            this.dataGridViewXDayTable.TabIndex = 0;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnIndex.Width = 60;
            // 
            // ColumnStart
            // 
            this.ColumnStart.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStart.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.ColumnStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStart.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnStart.CustomFormat = "HH:mm";
            this.ColumnStart.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.ColumnStart.HeaderText = "Start time";
            this.ColumnStart.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            // 
            // 
            // 
            this.ColumnStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ColumnStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            // 
            // 
            // 
            this.ColumnStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStart.MonthCalendar.DisplayMonth = new System.DateTime(2016, 2, 1, 0, 0, 0, 0);
            this.ColumnStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.ColumnStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ColumnStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ColumnStart.Name = "ColumnStart";
            this.ColumnStart.ReadOnly = true;
            this.ColumnStart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStart.ShowUpDown = true;
            this.ColumnStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnStart.Width = 120;
            // 
            // ColumnTariff
            // 
            this.ColumnTariff.DisplayMember = "Text";
            this.ColumnTariff.DropDownHeight = 106;
            this.ColumnTariff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColumnTariff.DropDownWidth = 121;
            this.ColumnTariff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColumnTariff.HeaderText = "Tariff";
            this.ColumnTariff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnTariff.IntegralHeight = false;
            this.ColumnTariff.ItemHeight = 16;
            this.ColumnTariff.Name = "ColumnTariff";
            this.ColumnTariff.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnTariff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnTariff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ActivityCalendarSchemeDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewXDayTable);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ActivityCalendarSchemeDay";
            this.Size = new System.Drawing.Size(552, 352);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXDayTable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The grid holds all schedule state; no separate list backs it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewXDayTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn ColumnStart;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn ColumnTariff;
        #endregion
    }
}
