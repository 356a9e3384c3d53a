/*
 * Modal dialog for editing one DLMS date-time: the constructor shows the caller's value, and OK
 * copies the edited value into CurrentDT and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using BraveDor.COSEM;
using BraveDor.UI.UIBase;
using BraveDor.Protocol.DLMS;
using DevComponents.DotNetBar;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 夏令时开始截止时间用窗口
    /// </summary>
    public partial class ClockDaylightSavingsForm : OfficeForm
    {
        /// <summary>
        /// Stays a fresh default instance until OK is clicked, so callers should read CurrentDT
        /// only after an OK result.
        /// </summary>
        Common.DLMSDateTime mDT = new Common.DLMSDateTime();
        /// <summary>
        /// 时间参数
        /// </summary>
        public Common.DLMSDateTime CurrentDT
        {
            get
            {
                return mDT;
            }
        }

        public ClockDaylightSavingsForm(Common.DLMSDateTime pDT)
        {
            InitializeComponent();
            Support.UIGlobal.InitiMultiLanguages(this);
            this.controlBaseDateTimeBase.Value=pDT;
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            this.mDT = this.controlBaseDateTimeBase.Value as Common.DLMSDateTime;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
