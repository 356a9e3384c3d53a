using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class BRStartTimeEndTime
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.dateTimeInputFTEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeInputFTStartTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelXFTEndTime = new DevComponents.DotNetBar.LabelX();
            this.labelXFTStartTime = new DevComponents.DotNetBar.LabelX();
            this.panelExBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputFTEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputFTStartTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.dateTimeInputFTEndTime);
            this.panelExBase.Controls.Add(this.dateTimeInputFTStartTime);
            this.panelExBase.Controls.Add(this.labelXFTEndTime);
            this.panelExBase.Controls.Add(this.labelXFTStartTime);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(500, 380);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // dateTimeInputFTEndTime
            // 
            // 
            // 
            // 
            this.dateTimeInputFTEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputFTEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputFTEndTime.CustomFormat = "HH:mm";
            this.dateTimeInputFTEndTime.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Both;
            this.dateTimeInputFTEndTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputFTEndTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dateTimeInputFTEndTime.IsPopupCalendarOpen = false;
            this.dateTimeInputFTEndTime.Location = new System.Drawing.Point(245, 233);
            // 
            // 
            // 
            this.dateTimeInputFTEndTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputFTEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputFTEndTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInputFTEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputFTEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputFTEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputFTEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputFTEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputFTEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputFTEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2015, 12, 1, 0, 0, 0, 0);
            this.dateTimeInputFTEndTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputFTEndTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputFTEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputFTEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputFTEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputFTEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputFTEndTime.MonthCalendar.Visible = false;
            this.dateTimeInputFTEndTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputFTEndTime.Name = "dateTimeInputFTEndTime";
            this.dateTimeInputFTEndTime.ShowUpDown = true;
            this.dateTimeInputFTEndTime.Size = new System.Drawing.Size(97, 23);
            this.dateTimeInputFTEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputFTEndTime.TabIndex = 7;
            this.dateTimeInputFTEndTime.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time12H;
            // 
            // dateTimeInputFTStartTime
            // 
            // 
            // 
            // 
            this.dateTimeInputFTStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputFTStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTStartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputFTStartTime.CustomFormat = "HH:mm";
            this.dateTimeInputFTStartTime.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.Both;
            this.dateTimeInputFTStartTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputFTStartTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dateTimeInputFTStartTime.IsPopupCalendarOpen = false;
            this.dateTimeInputFTStartTime.Location = new System.Drawing.Point(245, 124);
            // 
            // 
            // 
            this.dateTimeInputFTStartTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputFTStartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTStartTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputFTStartTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateTimeInputFTStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputFTStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputFTStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputFTStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputFTStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputFTStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputFTStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2015, 12, 1, 0, 0, 0, 0);
            this.dateTimeInputFTStartTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputFTStartTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateTimeInputFTStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputFTStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputFTStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputFTStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputFTStartTime.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputFTStartTime.MonthCalendar.Visible = false;
            this.dateTimeInputFTStartTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputFTStartTime.Name = "dateTimeInputFTStartTime";
            this.dateTimeInputFTStartTime.ShowUpDown = true;
            this.dateTimeInputFTStartTime.Size = new System.Drawing.Size(97, 23);
            this.dateTimeInputFTStartTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputFTStartTime.TabIndex = 6;
            this.dateTimeInputFTStartTime.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.Time12H;
            // 
            // labelXFTEndTime
            // 
            this.labelXFTEndTime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXFTEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFTEndTime.Location = new System.Drawing.Point(158, 233);
            this.labelXFTEndTime.Name = "labelXFTEndTime";
            this.labelXFTEndTime.Size = new System.Drawing.Size(68, 23);
            this.labelXFTEndTime.TabIndex = 5;
            this.labelXFTEndTime.Text = "End time";
            // 
            // labelXFTStartTime
            // 
            this.labelXFTStartTime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXFTStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFTStartTime.Location = new System.Drawing.Point(158, 124);
            this.labelXFTStartTime.Name = "labelXFTStartTime";
            this.labelXFTStartTime.Size = new System.Drawing.Size(68, 23);
            this.labelXFTStartTime.TabIndex = 4;
            this.labelXFTStartTime.Text = "Start time";
            // 
            // BRStartTimeEndTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelExBase);
            this.Name = "BRStartTimeEndTime";
            this.panelExBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputFTEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputFTStartTime)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputFTEndTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputFTStartTime;
        private DevComponents.DotNetBar.LabelX labelXFTEndTime;
        private DevComponents.DotNetBar.LabelX labelXFTStartTime;
    }
}
