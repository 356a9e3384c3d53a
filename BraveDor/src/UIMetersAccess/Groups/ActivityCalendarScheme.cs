using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.COSEM.Group;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// One set of activity calendar tables (active or passive): calendar name, season profile,
    /// week profile and the day profiles, one ActivityCalendarSchemeDay page per day id. The
    /// scheme gives the number of day tables, of schedules a day and of tariffs.
    /// </summary>
    public class ActivityCalendarScheme : UserControl
    {
        private static readonly string[] sWeekDays = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

        private COSEMScheme mScheme = new COSEMScheme();
        private string[] mTariffs = new string[0];
        private bool mReadOnly = false;

        private TextBox textBoxCalendarName = new TextBox();
        private TabControl tabControlTables = new TabControl();
        private DataGridView dataGridViewSeason = new DataGridView();
        private DataGridView dataGridViewWeek = new DataGridView();
        private TabControl tabControlDays = new TabControl();
        private FlowLayoutPanel panelDayEdit = new FlowLayoutPanel();
        private DateTimePicker dateTimePickerStart = new DateTimePicker();
        private ComboBox comboBoxTariff = new ComboBox();

        public ActivityCalendarScheme()
        {
            Panel tPanelName = new Panel { Dock = DockStyle.Top, Height = 30 };
            tPanelName.Controls.Add(new Label { Text = "Calendar name", Location = new System.Drawing.Point(3, 7), AutoSize = true });
            textBoxCalendarName.Location = new System.Drawing.Point(110, 4);
            textBoxCalendarName.Width = 200;
            tPanelName.Controls.Add(textBoxCalendarName);

            InitiGrid(dataGridViewSeason, new string[] { "Name", "Season start", "Week name" });
            // The first column is the week name and the next seven are the days, Monday first.
            // GetWeekProfile reads cells 1..7 in this order.
            string[] tWeekColumns = new string[8];
            tWeekColumns[0] = "Name";
            sWeekDays.CopyTo(tWeekColumns, 1);
            InitiGrid(dataGridViewWeek, tWeekColumns);

            dateTimePickerStart.Format = DateTimePickerFormat.Custom;
            dateTimePickerStart.CustomFormat = "HH:mm";
            dateTimePickerStart.ShowUpDown = true;
            dateTimePickerStart.Width = 70;
            comboBoxTariff.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTariff.Width = 70;
            Button tAdd = new Button { Text = "Add" };
            // Nothing is added unless a day page is selected and a tariff is chosen. With
            // TariffNumber 0 the tariff list is empty, so the button does nothing.
            tAdd.Click += delegate
            {
                ActivityCalendarSchemeDay tDay = CurrentDay();
                if (tDay != null && comboBoxTariff.SelectedItem != null)
                    tDay.AddOneTimeSchedule(dateTimePickerStart.Value, comboBoxTariff.SelectedItem.ToString());
            };
            Button tDelete = new Button { Text = "Delete" };
            tDelete.Click += delegate
            {
                ActivityCalendarSchemeDay tDay = CurrentDay();
                if (tDay != null)
                    tDay.DeleteOneTimeSchedule();
            };
            panelDayEdit.Dock = DockStyle.Bottom;
            panelDayEdit.Height = 32;
            panelDayEdit.Controls.AddRange(new Control[] { new Label { Text = "Start time", AutoSize = true, Anchor = AnchorStyles.Left },
                dateTimePickerStart, new Label { Text = "Tariff", AutoSize = true, Anchor = AnchorStyles.Left }, comboBoxTariff, tAdd, tDelete });
            tabControlDays.Dock = DockStyle.Fill;

            tabControlTables.Dock = DockStyle.Fill;
            tabControlTables.TabPages.Add("Season profile");
            tabControlTables.TabPages.Add("Week profile");
            tabControlTables.TabPages.Add("Day profile");
            tabControlTables.TabPages[0].Controls.Add(dataGridViewSeason);
            tabControlTables.TabPages[1].Controls.Add(dataGridViewWeek);
            tabControlTables.TabPages[2].Controls.Add(tabControlDays);
            // Added after the day tabs so that it is docked first and holds the bottom 32 pixels,
            // with the tabs filling the space above.
            tabControlTables.TabPages[2].Controls.Add(panelDayEdit);

            Controls.Add(tabControlTables);
            // Added after the Fill tab control so that it is docked first at the top and the
            // tables fill the space below it.
            Controls.Add(tPanelName);
            Size = new System.Drawing.Size(736, 399);
        }

        private static void InitiGrid(DataGridView pGrid, string[] pColumns)
        {
            pGrid.Dock = DockStyle.Fill;
            pGrid.RowHeadersVisible = false;
            pGrid.BackgroundColor = System.Drawing.Color.White;
            pGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string tColumn in pColumns)
            {
                // The column name is the header without spaces, so "Season start" becomes
                // "SeasonStart".
                pGrid.Columns.Add(tColumn.Replace(" ", ""), tColumn);
            }
        }

        private ActivityCalendarSchemeDay CurrentDay()
        {
            // Each day page holds its ActivityCalendarSchemeDay as its first control, as placed by
            // AddDay.
            return tabControlDays.SelectedTab == null ? null : tabControlDays.SelectedTab.Controls[0] as ActivityCalendarSchemeDay;
        }

        private void AddDay(byte pDayId)
        {
            TabPage tPage = new TabPage(string.Format("Day {0}", pDayId));
            // The day id is stored as a boxed byte. GetDayProfile unboxes it with (byte), so the
            // Tag must keep that exact type.
            tPage.Tag = pDayId;
            ActivityCalendarSchemeDay tDay = new ActivityCalendarSchemeDay(mTariffs, mScheme.COSEMCommonScheme.MaxDayScheduleNumber);
            tDay.Dock = DockStyle.Fill;
            // Clear and SetDayProfile rebuild the pages, so pages made after SetControlReadOnly
            // must take the read-only state from mReadOnly.
            tDay.Enabled = !mReadOnly;
            tPage.Controls.Add(tDay);
            tabControlDays.TabPages.Add(tPage);
        }

        /// <summary>
        /// Sets the table sizes and the tariffs T1..Tn, and empties the tables.
        /// </summary>
        public COSEMScheme Scheme
        {
            set
            {
                mScheme = value;
                // For example, TariffNumber 3 gives T1, T2 and T3.
                mTariffs = new string[mScheme.COSEMCommonScheme.TariffNumber];
                for (int i = 0; i < mTariffs.Length; i++)
                {
                    mTariffs[i] = string.Format("T{0}", i + 1);
                }
                comboBoxTariff.Items.Clear();
                comboBoxTariff.Items.AddRange(mTariffs);
                if (mTariffs.Length > 0)
                    comboBoxTariff.SelectedIndex = 0;
                // The day pages were built with the old tariffs and schedule count, so they are
                // rebuilt from the new scheme.
                Clear();
            }
        }

        /// <summary>
        /// The tables are shown for reading only (the active calendar).
        /// </summary>
        public void SetControlReadOnly()
        {
            // Kept so that day pages created later start disabled as well.
            mReadOnly = true;
            textBoxCalendarName.ReadOnly = true;
            foreach (DataGridView tGrid in new DataGridView[] { dataGridViewSeason, dataGridViewWeek })
            {
                tGrid.ReadOnly = true;
                tGrid.AllowUserToAddRows = false;
                tGrid.AllowUserToDeleteRows = false;
            }
            panelDayEdit.Visible = false;
            foreach (TabPage tPage in tabControlDays.TabPages)
            {
                tPage.Controls[0].Enabled = false;
            }
        }

        /// <summary>
        /// Empties the name and the tables; the day tables 1..MaxDayTableNumber are left empty.
        /// </summary>
        public void Clear()
        {
            textBoxCalendarName.Text = string.Empty;
            dataGridViewSeason.Rows.Clear();
            dataGridViewWeek.Rows.Clear();
            tabControlDays.TabPages.Clear();
            // Day ids start at 1. With MaxDayTableNumber 0 no day pages are made. The byte cast
            // keeps only the low 8 bits of the id.
            for (int i = 1; i <= mScheme.COSEMCommonScheme.MaxDayTableNumber; i++)
            {
                AddDay((byte)i);
            }
        }

        public string GetCalendarName()
        {
            return textBoxCalendarName.Text;
        }

        public void SetCalendarName(string pName)
        {
            textBoxCalendarName.Text = pName;
        }

        public List<SeasonProfile> GetSeasonProfile()
        {
            List<SeasonProfile> tList = new List<SeasonProfile>();
            foreach (DataGridViewRow tRow in dataGridViewSeason.Rows)
            {
                // The grid's blank row for new entries is not a season.
                if (tRow.IsNewRow)
                    continue;
                SeasonProfile tSeason = new SeasonProfile();
                // Convert.ToString turns an empty (null) cell into an empty string.
                tSeason.season_profile_name = Convert.ToString(tRow.Cells[0].Value);
                tSeason.season_start = Convert.ToString(tRow.Cells[1].Value);
                tSeason.week_name = Convert.ToString(tRow.Cells[2].Value);
                tList.Add(tSeason);
            }
            return tList;
        }

        public void SetSeasonProfile(List<SeasonProfile> pList)
        {
            dataGridViewSeason.Rows.Clear();
            if (pList == null)
                return;
            foreach (SeasonProfile tSeason in pList)
            {
                dataGridViewSeason.Rows.Add(tSeason.season_profile_name, tSeason.season_start, tSeason.week_name);
            }
        }

        /// <summary>
        /// The day columns hold day ids; an empty cell is day id 0.
        /// </summary>
        public List<WeekProfile> GetWeekProfile()
        {
            List<WeekProfile> tList = new List<WeekProfile>();
            foreach (DataGridViewRow tRow in dataGridViewWeek.Rows)
            {
                if (tRow.IsNewRow)
                    continue;
                byte[] tDays = new byte[7];
                for (int i = 0; i < 7; i++)
                {
                    // An empty cell gives 0. Text that is not a whole number from 0 to 255 throws,
                    // and this method does not catch it.
                    tDays[i] = Convert.ToByte(tRow.Cells[i + 1].Value);
                }
                WeekProfile tWeek = new WeekProfile();
                tWeek.week_profile_name = Convert.ToString(tRow.Cells[0].Value);
                tWeek.monday = tDays[0];
                tWeek.tuesday = tDays[1];
                tWeek.wednesday = tDays[2];
                tWeek.thursday = tDays[3];
                tWeek.friday = tDays[4];
                tWeek.saturday = tDays[5];
                tWeek.sunday = tDays[6];
                tList.Add(tWeek);
            }
            return tList;
        }

        public void SetWeekProfile(List<WeekProfile> pList)
        {
            dataGridViewWeek.Rows.Clear();
            if (pList == null)
                return;
            foreach (WeekProfile tWeek in pList)
            {
                // The day ids are placed in the same Monday to Sunday column order that
                // GetWeekProfile reads back.
                dataGridViewWeek.Rows.Add(tWeek.week_profile_name, tWeek.monday, tWeek.tuesday, tWeek.wednesday,
                    tWeek.thursday, tWeek.friday, tWeek.saturday, tWeek.sunday);
            }
        }

        public List<DayProfile> GetDayProfile()
        {
            List<DayProfile> tList = new List<DayProfile>();
            foreach (TabPage tPage in tabControlDays.TabPages)
            {
                DayProfile tDay = new DayProfile();
                tDay.day_id = (byte)tPage.Tag;
                // Days are returned in tab order, each with the id from its page Tag.
                tDay.day_schedule = (tPage.Controls[0] as ActivityCalendarSchemeDay).GetTimeSchedule();
                tList.Add(tDay);
            }
            return tList;
        }

        /// <summary>
        /// Replaces the day tables by one page per day profile.
        /// </summary>
        public void SetDayProfile(List<DayProfile> pList)
        {
            // A null list leaves the current pages as they are. An empty list removes every day
            // page.
            if (pList == null)
                return;
            tabControlDays.TabPages.Clear();
            foreach (DayProfile tDayProfile in pList)
            {
                AddDay(tDayProfile.day_id);
                if (tDayProfile.day_schedule != null)
                    (tabControlDays.TabPages[tabControlDays.TabPages.Count - 1].Controls[0] as ActivityCalendarSchemeDay).SetTimeSchedule(tDayProfile.day_schedule);
            }
        }
    }
}
