namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class ActivityCalendarBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.superTabControlBase = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelXPrompt = new DevComponents.DotNetBar.LabelX();
            this.textBoxXActivatePassiveCalendarTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dateTimeInputActivatePassiveCalendarTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.superTabItemActivatePassiveCalendarTime = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.activityCalendarSchemeActive = new ActivityCalendarScheme();
            this.superTabItemActiveTables = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.activityCalendarSchemePassive = new ActivityCalendarScheme();
            this.superTabItemPassiveTables = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelExBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlBase)).BeginInit();
            this.superTabControlBase.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputActivatePassiveCalendarTime)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.superTabControlBase);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(736, 427);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // superTabControlBase
            // 
            this.superTabControlBase.ControlBox.CloseBox.Name = "";
            this.superTabControlBase.ControlBox.MenuBox.Name = "";
            this.superTabControlBase.ControlBox.Name = "";
            this.superTabControlBase.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlBase.ControlBox.MenuBox,
            this.superTabControlBase.ControlBox.CloseBox});
            this.superTabControlBase.Controls.Add(this.superTabControlPanel4);
            this.superTabControlBase.Controls.Add(this.superTabControlPanel3);
            this.superTabControlBase.Controls.Add(this.superTabControlPanel1);
            this.superTabControlBase.Controls.Add(this.superTabControlPanel2);
            this.superTabControlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlBase.Location = new System.Drawing.Point(0, 0);
            this.superTabControlBase.Name = "superTabControlBase";
            this.superTabControlBase.ReorderTabsEnabled = false;
            this.superTabControlBase.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlBase.SelectedTabIndex = 0;
            this.superTabControlBase.Size = new System.Drawing.Size(736, 427);
            this.superTabControlBase.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlBase.TabIndex = 0;
            this.superTabControlBase.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemActiveTables,
            this.superTabItemPassiveTables,
            this.superTabItemActivatePassiveCalendarTime,
            this.superTabItem1});
            this.superTabControlBase.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.labelXPrompt);
            this.superTabControlPanel3.Controls.Add(this.textBoxXActivatePassiveCalendarTime);
            this.superTabControlPanel3.Controls.Add(this.dateTimeInputActivatePassiveCalendarTime);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(736, 399);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItemActivatePassiveCalendarTime;
            // 
            // labelXPrompt
            // 
            this.labelXPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPrompt.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXPrompt.ForeColor = System.Drawing.Color.Red;
            this.labelXPrompt.Location = new System.Drawing.Point(188, 27);
            this.labelXPrompt.Name = "labelXPrompt";
            this.labelXPrompt.Size = new System.Drawing.Size(211, 23);
            this.labelXPrompt.TabIndex = 2;
            this.labelXPrompt.Text = "*Click prompt message into editer";
            // 
            // textBoxXActivatePassiveCalendarTime
            // 
            this.textBoxXActivatePassiveCalendarTime.Border.Class = "TextBoxBorder";
            this.textBoxXActivatePassiveCalendarTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXActivatePassiveCalendarTime.Location = new System.Drawing.Point(188, 67);
            this.textBoxXActivatePassiveCalendarTime.Name = "textBoxXActivatePassiveCalendarTime";
            this.textBoxXActivatePassiveCalendarTime.PreventEnterBeep = true;
            this.textBoxXActivatePassiveCalendarTime.ReadOnly = true;
            this.textBoxXActivatePassiveCalendarTime.Size = new System.Drawing.Size(240, 23);
            this.textBoxXActivatePassiveCalendarTime.TabIndex = 1;
            this.textBoxXActivatePassiveCalendarTime.Text = "Activate passive calendar time has expired!";
            this.textBoxXActivatePassiveCalendarTime.Visible = false;
            this.textBoxXActivatePassiveCalendarTime.Click += new System.EventHandler(this.textBoxXActivatePassiveCalendarTime_Click);
            // 
            // dateTimeInputActivatePassiveCalendarTime
            // 
            this.dateTimeInputActivatePassiveCalendarTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputActivatePassiveCalendarTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputActivatePassiveCalendarTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputActivatePassiveCalendarTime.ButtonDropDown.Visible = true;
            this.dateTimeInputActivatePassiveCalendarTime.CustomFormat = "yyyy-MM-dd HH:mm: 00";
            this.dateTimeInputActivatePassiveCalendarTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputActivatePassiveCalendarTime.IsPopupCalendarOpen = false;
            this.dateTimeInputActivatePassiveCalendarTime.Location = new System.Drawing.Point(188, 67);
            this.dateTimeInputActivatePassiveCalendarTime.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimeInputActivatePassiveCalendarTime.MinDate = new System.DateTime(1993, 1, 1, 0, 0, 0, 0);
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.DisplayMonth = new System.DateTime(2016, 3, 1, 0, 0, 0, 0);
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputActivatePassiveCalendarTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputActivatePassiveCalendarTime.Name = "dateTimeInputActivatePassiveCalendarTime";
            this.dateTimeInputActivatePassiveCalendarTime.ShowUpDown = true;
            this.dateTimeInputActivatePassiveCalendarTime.Size = new System.Drawing.Size(200, 23);
            this.dateTimeInputActivatePassiveCalendarTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputActivatePassiveCalendarTime.TabIndex = 0;
            this.dateTimeInputActivatePassiveCalendarTime.Value = new System.DateTime(2016, 3, 8, 8, 36, 34, 0);
            // 
            // superTabItemActivatePassiveCalendarTime
            // 
            this.superTabItemActivatePassiveCalendarTime.AttachedControl = this.superTabControlPanel3;
            this.superTabItemActivatePassiveCalendarTime.GlobalItem = false;
            this.superTabItemActivatePassiveCalendarTime.Name = "superTabItemActivatePassiveCalendarTime";
            this.superTabItemActivatePassiveCalendarTime.Text = "Activate passive calendar time";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.activityCalendarSchemeActive);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(736, 399);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItemActiveTables;
            // 
            // activityCalendarSchemeActive
            // 
            this.activityCalendarSchemeActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activityCalendarSchemeActive.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activityCalendarSchemeActive.Location = new System.Drawing.Point(0, 0);
            this.activityCalendarSchemeActive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.activityCalendarSchemeActive.Name = "activityCalendarSchemeActive";
            this.activityCalendarSchemeActive.Size = new System.Drawing.Size(736, 399);
            this.activityCalendarSchemeActive.TabIndex = 0;
            // 
            // superTabItemActiveTables
            // 
            this.superTabItemActiveTables.AttachedControl = this.superTabControlPanel1;
            this.superTabItemActiveTables.GlobalItem = false;
            this.superTabItemActiveTables.Name = "superTabItemActiveTables";
            this.superTabItemActiveTables.Text = "Active tables";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.activityCalendarSchemePassive);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 30);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(736, 397);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItemPassiveTables;
            // 
            // activityCalendarSchemePassive
            // 
            this.activityCalendarSchemePassive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activityCalendarSchemePassive.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activityCalendarSchemePassive.Location = new System.Drawing.Point(0, 0);
            this.activityCalendarSchemePassive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.activityCalendarSchemePassive.Name = "activityCalendarSchemePassive";
            this.activityCalendarSchemePassive.Size = new System.Drawing.Size(736, 397);
            this.activityCalendarSchemePassive.TabIndex = 0;
            // 
            // superTabItemPassiveTables
            // 
            this.superTabItemPassiveTables.AttachedControl = this.superTabControlPanel2;
            this.superTabItemPassiveTables.GlobalItem = false;
            this.superTabItemPassiveTables.Name = "superTabItemPassiveTables";
            this.superTabItemPassiveTables.Text = "Passive tables";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel4;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Passive Calendar";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.labelX1);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(736, 399);
            this.superTabControlPanel4.TabIndex = 2;
            this.superTabControlPanel4.TabItem = this.superTabItem1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(213, 68);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(247, 23);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "*Manual activation of  Passive Calendar\r\n";
            // 
            // ActivityCalendarBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ActivityCalendarBase";
            this.Size = new System.Drawing.Size(736, 427);
            this.panelExBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlBase)).EndInit();
            this.superTabControlBase.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputActivatePassiveCalendarTime)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.SuperTabControl superTabControlBase;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItemActiveTables;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItemPassiveTables;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItemActivatePassiveCalendarTime;
        private ActivityCalendarScheme activityCalendarSchemeActive;
        private ActivityCalendarScheme activityCalendarSchemePassive;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputActivatePassiveCalendarTime;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXActivatePassiveCalendarTime;
        private DevComponents.DotNetBar.LabelX labelXPrompt;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
    }
}
