/*
 * Modal dialog that collects a start time, an interval in seconds, a cycle count and a delay in
 * milliseconds. The caller may set the properties first, and the Load handler copies them into the
 * input controls. Clicking Start copies the control values back, sets the OK result and closes the
 * dialog. If the dialog is closed any other way, the properties keep their earlier values.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using BraveDor.UI.Support;

namespace BraveDor.UI.UIOthers.ProtocolTest
{
    /// <summary>
    /// 定时循环起动
    /// </summary>
    public partial class FormTimerCondition : OfficeForm
    {
        /// <summary>
        /// The defaults of 60, 10 and 1000 match the initial values set on the input controls.
        /// </summary>
        private DateTime mDTStart = DateTime.Now;
        private int mTimeInterval = 60;
        private int mTimeCounter = 10;
        private int mTimeDelay = 1000;

        public FormTimerCondition()
        {
            // Controls must exist before the multi-language setup walks the form.
            InitializeComponent();

            //初始化本窗体的多语言
            UIGlobal.InitiMultiLanguages(this);
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime DTStart
        {
            get { return mDTStart; }
            set { mDTStart = value; }
        }

        /// <summary>
        /// 时间间隔(s)
        /// </summary>
        public int TimeInterval
        {
            get { return mTimeInterval; }
            set { mTimeInterval = value; }
        }

        /// <summary>
        /// 循环次数
        /// </summary>
        public int TimeCounter
        {
            get { return mTimeCounter; }
            set { mTimeCounter = value; }
        }

        /// <summary>
        /// 时间延时(ms)
        /// </summary>
        public int TimeDelay
        {
            get { return mTimeDelay; }
            set { mTimeDelay = value; }
        }

        private void FormTimerCondition_Load(object sender, EventArgs e)
        {
            // The controls clamp values to their ranges: interval 1 to 86400, and counter and
            // delay 1 to 65535.
            dateTimeInputStartTime.Value = mDTStart;
            integerInputInterval.Value = mTimeInterval;
            integerInputCounter.Value = mTimeCounter;
            integerInputTimesDelay.Value = mTimeDelay;
        }

        private void buttonXStart_Click(object sender, EventArgs e)
        {
            mDTStart = dateTimeInputStartTime.Value;
            mTimeInterval = integerInputInterval.Value;
            mTimeCounter = integerInputCounter.Value;
            mTimeDelay = integerInputTimesDelay.Value;
            // Setting DialogResult to OK is what tells a ShowDialog caller to read the updated
            // properties.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
