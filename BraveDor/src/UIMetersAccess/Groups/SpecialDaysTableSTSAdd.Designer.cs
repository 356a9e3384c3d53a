namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class SpecialDaysTableSTSAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecialDaysTableSTSAdd));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxXSpecialDay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dateTimeInputDateTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.labelXDateTime = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputDateTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.checkBoxXSpecialDay);
            this.panelEx1.Controls.Add(this.dateTimeInputDateTime);
            this.panelEx1.Controls.Add(this.buttonXCancel);
            this.panelEx1.Controls.Add(this.buttonXOK);
            this.panelEx1.Controls.Add(this.labelXDateTime);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(328, 162);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // checkBoxXSpecialDay
            // 
            this.checkBoxXSpecialDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXSpecialDay.CheckBoxImageChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSpecialDay.CheckBoxImageChecked")));
            this.checkBoxXSpecialDay.CheckBoxImageUnChecked = ((System.Drawing.Image)(resources.GetObject("checkBoxXSpecialDay.CheckBoxImageUnChecked")));
            this.checkBoxXSpecialDay.Location = new System.Drawing.Point(215, 61);
            this.checkBoxXSpecialDay.Name = "checkBoxXSpecialDay";
            this.checkBoxXSpecialDay.Size = new System.Drawing.Size(94, 23);
            this.checkBoxXSpecialDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXSpecialDay.TabIndex = 7;
            this.checkBoxXSpecialDay.Text = "Special day";
            this.checkBoxXSpecialDay.CheckedChanged += new System.EventHandler(this.checkBoxXSpecialDay_CheckedChanged);
            // 
            // dateTimeInputDateTime
            // 
            this.dateTimeInputDateTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInputDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInputDateTime.ButtonDropDown.Visible = true;
            this.dateTimeInputDateTime.CustomFormat = "ANNUALLY MM-dd";
            this.dateTimeInputDateTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInputDateTime.IsPopupCalendarOpen = false;
            this.dateTimeInputDateTime.Location = new System.Drawing.Point(28, 61);
            this.dateTimeInputDateTime.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimeInputDateTime.MinDate = new System.DateTime(1993, 1, 1, 0, 0, 0, 0);
            this.dateTimeInputDateTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInputDateTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInputDateTime.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInputDateTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimeInputDateTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInputDateTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInputDateTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInputDateTime.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInputDateTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInputDateTime.Name = "dateTimeInputDateTime";
            this.dateTimeInputDateTime.Size = new System.Drawing.Size(181, 23);
            this.dateTimeInputDateTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInputDateTime.TabIndex = 6;
            this.dateTimeInputDateTime.Value = new System.DateTime(2016, 1, 11, 14, 8, 8, 0);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXCancel.Location = new System.Drawing.Point(215, 124);
            this.buttonXCancel.Name = "buttonXCancel";
            this.buttonXCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXCancel.TabIndex = 5;
            this.buttonXCancel.Text = "Cancel";
            this.buttonXCancel.Click += new System.EventHandler(this.buttonXCancel_Click);
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(28, 124);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 4;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // labelXDateTime
            // 
            this.labelXDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDateTime.Location = new System.Drawing.Point(28, 14);
            this.labelXDateTime.Name = "labelXDateTime";
            this.labelXDateTime.Size = new System.Drawing.Size(262, 23);
            this.labelXDateTime.TabIndex = 0;
            this.labelXDateTime.Text = "Date time(Month-Day)";
            // 
            // SpecialDaysTableSTSAdd
            // 
            this.ClientSize = new System.Drawing.Size(328, 162);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SpecialDaysTableSTSAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInputDateTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonXCancel;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private DevComponents.DotNetBar.LabelX labelXDateTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputDateTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXSpecialDay;
    }
}
