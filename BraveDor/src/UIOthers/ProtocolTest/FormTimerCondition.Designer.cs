namespace BraveDor.UI.UIOthers.ProtocolTest
{
    partial class FormTimerCondition
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimeInputStartTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelXStartTime = new DevComponents.DotNetBar.LabelX();
            this.labelXTimeInterval = new DevComponents.DotNetBar.LabelX();
            this.integerInputInterval = new DevComponents.Editors.IntegerInput();
            this.labelXUnit = new DevComponents.DotNetBar.LabelX();
            this.labelXCounter = new DevComponents.DotNetBar.LabelX();
            this.integerInputCounter = new DevComponents.Editors.IntegerInput();
            this.buttonXStart = new DevComponents.DotNetBar.ButtonX();
            this.labelXTimesDelay = new DevComponents.DotNetBar.LabelX();
            this.integerInputTimesDelay = new DevComponents.Editors.IntegerInput();
            this.labelXMS = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputTimesDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimeInputStartTime
            // 
            this.dateTimeInputStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputStartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputStartTime.ButtonDropDown.Visible = true;
            this.dateTimeInputStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimeInputStartTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputStartTime.IsPopupCalendarOpen = false;
            this.dateTimeInputStartTime.Location = new System.Drawing.Point(102, 23);
            this.dateTimeInputStartTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInputStartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputStartTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputStartTime.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInputStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2016, 9, 1, 0, 0, 0, 0);
            this.dateTimeInputStartTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputStartTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInputStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputStartTime.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputStartTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputStartTime.Name = "dateTimeInputStartTime";
            this.dateTimeInputStartTime.ShowUpDown = true;
            this.dateTimeInputStartTime.Size = new System.Drawing.Size(200, 23);
            this.dateTimeInputStartTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputStartTime.TabIndex = 0;
            this.dateTimeInputStartTime.Value = new System.DateTime(2016, 9, 8, 10, 23, 3, 0);
            // 
            // labelXStartTime
            // 
            this.labelXStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXStartTime.Location = new System.Drawing.Point(12, 23);
            this.labelXStartTime.Name = "labelXStartTime";
            this.labelXStartTime.Size = new System.Drawing.Size(75, 23);
            this.labelXStartTime.TabIndex = 1;
            this.labelXStartTime.Text = "Start Time";
            // 
            // labelXTimeInterval
            // 
            this.labelXTimeInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTimeInterval.Location = new System.Drawing.Point(12, 65);
            this.labelXTimeInterval.Name = "labelXTimeInterval";
            this.labelXTimeInterval.Size = new System.Drawing.Size(75, 23);
            this.labelXTimeInterval.TabIndex = 2;
            this.labelXTimeInterval.Text = "Time Interval";
            // 
            // integerInputInterval
            // 
            this.integerInputInterval.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputInterval.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputInterval.Location = new System.Drawing.Point(102, 65);
            this.integerInputInterval.MaxValue = 86400;
            this.integerInputInterval.MinValue = 1;
            this.integerInputInterval.Name = "integerInputInterval";
            this.integerInputInterval.ShowUpDown = true;
            this.integerInputInterval.Size = new System.Drawing.Size(200, 23);
            this.integerInputInterval.TabIndex = 3;
            this.integerInputInterval.Value = 60;
            // 
            // labelXUnit
            // 
            this.labelXUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXUnit.Location = new System.Drawing.Point(307, 65);
            this.labelXUnit.Name = "labelXUnit";
            this.labelXUnit.Size = new System.Drawing.Size(18, 23);
            this.labelXUnit.TabIndex = 4;
            this.labelXUnit.Text = "s";
            // 
            // labelXCounter
            // 
            this.labelXCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXCounter.Location = new System.Drawing.Point(12, 109);
            this.labelXCounter.Name = "labelXCounter";
            this.labelXCounter.Size = new System.Drawing.Size(84, 23);
            this.labelXCounter.TabIndex = 5;
            this.labelXCounter.Text = "Cycle Counter";
            // 
            // integerInputCounter
            // 
            this.integerInputCounter.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputCounter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputCounter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputCounter.Location = new System.Drawing.Point(102, 109);
            this.integerInputCounter.MaxValue = 65535;
            this.integerInputCounter.MinValue = 1;
            this.integerInputCounter.Name = "integerInputCounter";
            this.integerInputCounter.ShowUpDown = true;
            this.integerInputCounter.Size = new System.Drawing.Size(200, 23);
            this.integerInputCounter.TabIndex = 6;
            this.integerInputCounter.Value = 10;
            // 
            // buttonXStart
            // 
            this.buttonXStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXStart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXStart.Location = new System.Drawing.Point(127, 191);
            this.buttonXStart.Name = "buttonXStart";
            this.buttonXStart.Size = new System.Drawing.Size(75, 23);
            this.buttonXStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStart.TabIndex = 7;
            this.buttonXStart.Text = "Start";
            this.buttonXStart.Click += new System.EventHandler(this.buttonXStart_Click);
            // 
            // labelXTimesDelay
            // 
            this.labelXTimesDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTimesDelay.Location = new System.Drawing.Point(12, 156);
            this.labelXTimesDelay.Name = "labelXTimesDelay";
            this.labelXTimesDelay.Size = new System.Drawing.Size(84, 23);
            this.labelXTimesDelay.TabIndex = 8;
            this.labelXTimesDelay.Text = "Times Delay";
            // 
            // integerInputTimesDelay
            // 
            this.integerInputTimesDelay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputTimesDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputTimesDelay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputTimesDelay.Location = new System.Drawing.Point(102, 156);
            this.integerInputTimesDelay.MaxValue = 65535;
            this.integerInputTimesDelay.MinValue = 1;
            this.integerInputTimesDelay.Name = "integerInputTimesDelay";
            this.integerInputTimesDelay.ShowUpDown = true;
            this.integerInputTimesDelay.Size = new System.Drawing.Size(200, 23);
            this.integerInputTimesDelay.TabIndex = 9;
            this.integerInputTimesDelay.Value = 1000;
            // 
            // labelXMS
            // 
            this.labelXMS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMS.Location = new System.Drawing.Point(307, 156);
            this.labelXMS.Name = "labelXMS";
            this.labelXMS.Size = new System.Drawing.Size(35, 23);
            this.labelXMS.TabIndex = 10;
            this.labelXMS.Text = "ms";
            // 
            // FormTimerCondition
            // 
            this.ClientSize = new System.Drawing.Size(343, 224);
            this.Controls.Add(this.labelXMS);
            this.Controls.Add(this.integerInputTimesDelay);
            this.Controls.Add(this.labelXTimesDelay);
            this.Controls.Add(this.buttonXStart);
            this.Controls.Add(this.integerInputCounter);
            this.Controls.Add(this.labelXCounter);
            this.Controls.Add(this.labelXUnit);
            this.Controls.Add(this.integerInputInterval);
            this.Controls.Add(this.labelXTimeInterval);
            this.Controls.Add(this.labelXStartTime);
            this.Controls.Add(this.dateTimeInputStartTime);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimerCondition";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Timer Condition";
            this.Load += new System.EventHandler(this.FormTimerCondition_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputTimesDelay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputStartTime;
        private DevComponents.DotNetBar.LabelX labelXStartTime;
        private DevComponents.DotNetBar.LabelX labelXTimeInterval;
        private DevComponents.Editors.IntegerInput integerInputInterval;
        private DevComponents.DotNetBar.LabelX labelXUnit;
        private DevComponents.DotNetBar.LabelX labelXCounter;
        private DevComponents.Editors.IntegerInput integerInputCounter;
        private DevComponents.DotNetBar.ButtonX buttonXStart;
        private DevComponents.DotNetBar.LabelX labelXTimesDelay;
        private DevComponents.Editors.IntegerInput integerInputTimesDelay;
        private DevComponents.DotNetBar.LabelX labelXMS;
    }
}
