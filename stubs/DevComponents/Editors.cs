// Stand-in for the DevComponents control suite: the value editors of the UI's forms. Code-behind
// reads and writes IntegerInput.Value as an int (and its MaxValue), DateTimeInput.Value as a
// DateTime and IpAddressInput.Value as the dotted text. They are a NumericUpDown, a
// DateTimePicker and a TextBox; a value outside the editor's range is brought to its nearest end,
// as the callers set values before checking them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class IntegerInput : NumericUpDown
    {
        private string mDisplayFormat;

        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }
        public int MinValue { get { return (int)Minimum; } set { Minimum = value; } }
        public int MaxValue { get { return (int)Maximum; } set { Maximum = value; } }

        /// <summary>Typed text counts once read, as on Windows (Mono marks no typing as a user edit).</summary>
        public new int Value
        {
            get { if (UserEdit) ValidateEditText(); return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        protected override void OnTextBoxKeyPress(object source, KeyPressEventArgs e)
        {
            base.OnTextBoxKeyPress(source, e);
            if (!e.Handled) UserEdit = true;
        }

        public eHorizontalAlignment InputHorizontalAlignment
        {
            get { return (eHorizontalAlignment)TextAlign; }
            set { TextAlign = (HorizontalAlignment)value; }
        }

        /// <summary>A .NET number format for the shown value, e.g. "0000".</summary>
        public string DisplayFormat
        {
            get { return mDisplayFormat; }
            set { mDisplayFormat = value; UpdateEditText(); }
        }

        protected override void UpdateEditText()
        {
            if (string.IsNullOrEmpty(mDisplayFormat)) base.UpdateEditText();
            else Text = ((int)base.Value).ToString(mDisplayFormat);
        }
    }

    public class IpAddressInput : TextBox, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool AllowEmptyState { get; set; }
        public bool AutoOverwrite { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Value { get { return Text; } set { Text = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class MonthCalendarSettings
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public bool Visible { get; set; }
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat mFormat;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eDateTimeSelectorVisibility DateTimeSelectorVisibility { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eTimeSelectorFormat TimeSelectorTimeFormat { get; set; }
        public eTimeSelectorType TimeSelectorType { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return mFormat; }
            set
            {
                mFormat = value;
                base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom
                    : value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long : DateTimePickerFormat.Short;
            }
        }

        public new DateTime Value
        {
            get { return base.Value; }
            set { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        /// <summary>A changed value changes the text too, as on Windows (Mono's picker raises no TextChanged).</summary>
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            OnTextChanged(EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
