/*
 * Modal dialog for choosing a serial port and password. The caller sets PortName and Password
 * before showing it. Load lists the machine's serial ports, selects the stored name only if it is
 * among them, and fills the password box. OK copies both controls back into the properties and
 * returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    public partial class FormPortSettings : OfficeForm
    {
        private string mPortName = string.Empty;
        private string mPassword = string.Empty;

        public string PortName
        {
            get { return mPortName; }
            set { mPortName = value; }
        }
        public string Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }

        public FormPortSettings()
        {
            InitializeComponent();
        }
        private void InitiPortName()
        {
            comboBoxExPortName.Items.AddRange(SerialPort.GetPortNames());
            if (comboBoxExPortName.Items.Contains(mPortName))
            {
                comboBoxExPortName.Text = mPortName;
            }
            else
            {
                // A stored name that is not among the current ports leaves nothing selected, so
                // pressing OK then yields an empty PortName.
                comboBoxExPortName.SelectedIndex = -1;
            }
        }

        private void FormPortSettings_Load(object sender, EventArgs e)
        {
            InitiPortName();
            textBoxXPWD.Text = mPassword;

        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            mPortName = comboBoxExPortName.Text;
            mPassword = textBoxXPWD.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
