/*
 * Edits a device's channel settings in a dialog: serial port or socket link, timing delays,
 * protocol mode and addresses. On Load the controls first get fixed lists and socket defaults, and
 * then InitializeFormInterface overwrites them from the settings object given to the constructor.
 * That object is read as PortSettings for Gurux and as DLMSPortSettings for DLMS. On OK,
 * buttonXOK_Click writes the control values back into that same object, which the caller still
 * holds by reference, and closes with DialogResult.OK. The protocol type decides which controls
 * are hidden or disabled. For DLMS, the selected tab decides whether the serial fields or the
 * socket fields are saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIBase.Dialogs
{
    public partial class FormChannel : DevComponents.DotNetBar.OfficeForm
    {
        #region members define

        /// <summary>
        /// Wakeup character count, used only for Gurux. It is read on Load as the index into
        /// comboBoxExWakeup and replaced on OK by the selected index.
        /// </summary>
        private int mWakeupNumbers;
        /// <summary>
        /// Placeholder only; the constructor always replaces it.
        /// </summary>
        private BraveDor.Common.ProtocolType mProtocolType = ProtocolType.Gurux;
        /// <summary>
        /// Placeholder instance; the constructor replaces it with the caller's object, so this one
        /// is never used once the form is built.
        /// </summary>
        private BraveDor.Common.DeviceSettings.DeviceBaseSettings mBaseSettings = new BraveDor.Common.DeviceSettings.DeviceBaseSettings();

        #endregion

        #region Constructor

        /// <summary>
        /// The settings object is kept by reference, not copied, so OK edits the caller's instance
        /// in place. For Gurux it must be a PortSettings and for DLMS a DLMSPortSettings; otherwise
        /// the as-casts give null and Load throws NullReferenceException.
        /// </summary>
        public FormChannel(BraveDor.Common.ProtocolType pProtocolType,
            BraveDor.Common.DeviceSettings.DeviceBaseSettings pBaseSettings)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            // Runs after InitializeComponent so the controls it is given already exist.
            BraveDor.UI.Support.UIGlobal.InitiMultiLanguages(this);

            mBaseSettings = pBaseSettings;
            mProtocolType = pProtocolType;
        }

        /// <summary>
        /// Set this before showing the dialog so Load can preselect it. Read it after OK returns,
        /// when it holds a value from 0 to 4.
        /// </summary>
        public int WakeupNumbers
        {
            get { return mWakeupNumbers; }
            set { mWakeupNumbers = value; }
        }

        #endregion

        #region Serial Port

        /// <summary>
        /// Lists the port names the OS reports and selects the first one, or -1 when there are
        /// none. Running it again drops the previous selection.
        /// </summary>
        private void InitiSerialPortName()
        {
            comboBoxExPortName.Items.Clear();
            comboBoxExPortName.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            comboBoxExPortName.SelectedIndex = comboBoxExPortName.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Index 0 (300) is selected as the default until InitializeFormInterface sets the stored
        /// rate through Text.
        /// </summary>
        private void InitiBaudRate()
        {
            comboBoxExBaudRate.Items.Clear();
            comboBoxExBaudRate.Items.AddRange(new string[] { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400" });
            comboBoxExBaudRate.SelectedIndex = 0;
        }

        /// <summary>
        /// Each item's index equals its value, so SelectedIndex can be used directly as the wakeup
        /// count in both directions.
        /// </summary>
        private void InitiWakeupChars()
        {
            comboBoxExWakeup.Items.Clear();
            comboBoxExWakeup.Items.AddRange(new string[] { "0", "1", "2", "3", "4" });
            comboBoxExWakeup.SelectedIndex = 0;
        }

        private void InitializeSerialPort()
        {
            InitiSerialPortName();
            InitiBaudRate();
            InitiWakeupChars();
        }

        private void buttonXRefresh_Click(object sender, EventArgs e)
        {
            InitiSerialPortName();
        }

        #endregion

        #region Socket

        /// <summary>
        /// Index 0 is client and index 1 is server. That index is stored as SocketType and read
        /// back from it. Setting index 0 fires SelectedIndexChanged, which enables the client
        /// fields.
        /// </summary>
        private void InitiTCPIPMode()
        {
            comboBoxExTCPIPMode.Items.Clear();
            comboBoxExTCPIPMode.Items.AddRange(new string[] {
                Language.LanguageService.GetLanguageUIString("Client"),
                Language.LanguageService.GetLanguageUIString("Server") });
            comboBoxExTCPIPMode.SelectedIndex = 0;
        }

        private void InitiRemoteIP()
        {
            integerInputIP1.Value = 127;
            integerInputIP2.Value = 0;
            integerInputIP3.Value = 0;
            integerInputIP4.Value = 1;
        }

        private void InitiRemotePort()
        {
            integerInputRemotePort.Value = 8080;
        }

        private void InitiListeningPort()
        {
            integerInputListeningPort.Value = 7000;
        }

        private void InitializeSocket()
        {
            InitiTCPIPMode();
            InitiRemoteIP();
            InitiRemotePort();
            InitiListeningPort();
        }

        /// <summary>
        /// Client mode enables the remote IP and remote port and disables the listening port;
        /// server mode does the opposite.
        /// </summary>
        private void SetDisplay(bool pIsClient)
        {
            integerInputIP1.Enabled = pIsClient;
            integerInputIP2.Enabled = pIsClient;
            integerInputIP3.Enabled = pIsClient;
            integerInputIP4.Enabled = pIsClient;
            integerInputRemotePort.Enabled = pIsClient;

            integerInputListeningPort.Enabled = !pIsClient;
        }

        /// <summary>
        /// Index 0 means client, matching the item order set in InitiTCPIPMode.
        /// </summary>
        private void comboBoxExTCPIPMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDisplay(comboBoxExTCPIPMode.SelectedIndex == 0);
        }

        #endregion

        #region Protocol Mode

        /// <summary>
        /// The selected index is saved as ProtocolLayer and cast to
        /// FormDestAddressModify.AddressType. It also chooses whether the destination box shows
        /// DestAddress (0) or ServerAddress (1).
        /// </summary>
        private void InitiProtocolBase()
        {
            comboBoxExProtocolBase.Items.Clear();
            comboBoxExProtocolBase.Items.AddRange(new string[] { "IEC62056-46", "IEC62056-47" });
            comboBoxExProtocolBase.SelectedIndex = 0;
        }

        private void InitializeProtocolMode()
        {
            InitiProtocolBase();
        }

        #endregion

        /// <summary>
        /// Mode E can be changed only on the serial tab. Moving to the socket tab disables it and
        /// forces it off, so a DLMS socket setup saved after that switch stores ModeE as false.
        /// </summary>
        private void superTabControlCommPort_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            if (superTabControlCommPort.SelectedTabIndex == 0)
            {
                switchButtonModeE.Enabled = true;
            }
            else
            {
                switchButtonModeE.Enabled = false;
                switchButtonModeE.Value = false;
            }
        }

        #region Base Settings

        /// <summary>
        /// Same object the constructor received. After OK it holds the edited values.
        /// </summary>
        public BraveDor.Common.DeviceSettings.DeviceBaseSettings BaseSettings
        {
            get { return mBaseSettings; }
            set { mBaseSettings = value; }
        }

        /// <summary>
        /// Gurux hides the socket tab and disables the protocol mode, source and destination
        /// fields; DLMS hides only the wakeup selector. Values then come from the settings object
        /// and replace the defaults set just before in FormChannel_Load.
        /// </summary>
        private void InitializeFormInterface()
        {
            if (mProtocolType == ProtocolType.Gurux)
            {
                superTabControlCommPort.Tabs[1].Visible = false;
                groupPanelProtocolMode.Enabled = false;
                labelXSrcAddress.Enabled = false;
                textBoxXSrcAddress.Enabled = false;
                labelXDestAddress.Enabled = false;
                textBoxXDestAddress.Enabled = false;
                buttonXModify.Enabled = false;

                // Setting Text on a DropDownList combo box selects the item whose text matches the
                // stored port name or baud rate.
                comboBoxExPortName.Text = (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).PortName;
                comboBoxExBaudRate.Text = (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).StartBaudrate.ToString();
                integerInputOverTime.Value = (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).OvertTime;
                integerInputDelaySend.Value = (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).DelaySend;
                integerInputDelay.Value = (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).DelayChangeBaudrate;
                // Counts above 4 fall back to index 0, so a stored 7 shows as 0.
                comboBoxExWakeup.SelectedIndex = mWakeupNumbers > 4 ? 0 : mWakeupNumbers;
                textBoxXDeviceAddress.Text = mBaseSettings.DeviceAddress;
            }
            else if (mProtocolType == ProtocolType.DLMS)
            {
                labelXWakeup.Visible = false;
                comboBoxExWakeup.Visible = false;

                // SocketFlag chooses which tab opens and which group of fields is filled.
                if ((BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).SocketFlag)
                {
                    superTabControlCommPort.SelectedTabIndex = 1;
                    // SocketType must be 0 or 1, because SelectedIndex throws
                    // ArgumentOutOfRangeException for any other index.
                    comboBoxExTCPIPMode.SelectedIndex = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).SocketType;
                    string[] splitedIP = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).RemoteIP.Split(new char[] { '.' });
                    if (splitedIP.Length == 4)
                    {
                        integerInputIP1.Value = Convert.ToInt32(splitedIP[0]);
                        integerInputIP2.Value = Convert.ToInt32(splitedIP[1]);
                        integerInputIP3.Value = Convert.ToInt32(splitedIP[2]);
                        integerInputIP4.Value = Convert.ToInt32(splitedIP[3]);
                    }

                    integerInputRemotePort.Value = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).RemotePort;
                    integerInputListeningPort.Value = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).LocalPort;
                }
                else
                {
                    superTabControlCommPort.SelectedTabIndex = 0;
                    comboBoxExPortName.Text = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).PortName;
                    comboBoxExBaudRate.Text = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).StartBaudrate.ToString();
                }

                textBoxXDeviceAddress.Text = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DeviceAddress;
                integerInputOverTime.Value = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).OvertTime;
                integerInputDelaySend.Value = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DelaySend;
                integerInputDelay.Value = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DelayChangeBaudrate;
                switchButtonModeE.Value = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).ModeE;
                // Setting the index fires comboBoxExProtocolBase_SelectedIndexChanged, which also
                // fills the destination box. The next lines set both address boxes explicitly
                // anyway.
                comboBoxExProtocolBase.SelectedIndex = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).ProtocolLayer;
                textBoxXSrcAddress.Text = (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).SrcAddress;
                // Base 0 shows DestAddress and base 1 shows ServerAddress, the same choice
                // buttonXOK_Click uses when saving.
                textBoxXDestAddress.Text = comboBoxExProtocolBase.SelectedIndex == 0 ? (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DestAddress :
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).ServerAddress;
            }
        }

        #endregion

        /// <summary>
        /// Order matters: the three Initialize calls fill lists and defaults first, and
        /// InitializeFormInterface then overwrites them with the stored settings.
        /// </summary>
        private void FormChannel_Load(object sender, EventArgs e)
        {
            InitializeSerialPort();  //Initial serial port settings
            InitializeSocket(); //Initial socket settings
            InitializeProtocolMode();  //Initial protocol settings
            InitializeFormInterface(); //Initial form all interface settings
        }

        /// <summary>
        /// Writes the controls back into the caller's settings object. For DLMS the source address
        /// is left-padded to two characters, so "A" is saved as "0A". Convert.ToInt32 on the baud
        /// rate text throws if no rate is shown.
        /// </summary>
        private void buttonXOK_Click(object sender, EventArgs e)
        {
            if (mProtocolType == ProtocolType.Gurux)
            {
                // For Gurux, StartBaudrate and Baudrate both get the selected rate, and the wakeup
                // index is stored as the count.
                mWakeupNumbers = comboBoxExWakeup.SelectedIndex;

                (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).PortName = comboBoxExPortName.Text;
                (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).StartBaudrate =
                    Convert.ToInt32(comboBoxExBaudRate.Text);
                (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).Baudrate =
                    Convert.ToInt32(comboBoxExBaudRate.Text);
                (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).OvertTime =
                    integerInputOverTime.Value;
                (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).DelaySend =
                    integerInputDelaySend.Value;
                (mBaseSettings as BraveDor.Common.DeviceSettings.PortSettings).DelayChangeBaudrate =
                    integerInputDelay.Value;
                (mBaseSettings as BraveDor.Common.DeviceSettings.DeviceBaseSettings).DeviceAddress = textBoxXDeviceAddress.Text;
            }
            else if (mProtocolType == ProtocolType.DLMS)
            {
                //when checked tab equaled to the index of  Com Port TAB, comm type equal com port, 
                //equal Socket when equaled to the index of  Socket TAB.
                if (superTabControlCommPort.SelectedTabIndex == 0)
                {
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).SocketFlag = false;
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).PortName = comboBoxExPortName.Text;
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).StartBaudrate =
                        Convert.ToInt32(comboBoxExBaudRate.Text); ;
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).Baudrate =
                        Convert.ToInt32(comboBoxExBaudRate.Text);
                }
                else
                {
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).SocketFlag = true;
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).SocketType = comboBoxExTCPIPMode.SelectedIndex;
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).RemoteIP = string.Format("{0}.{1}.{2}.{3}",
                        integerInputIP1.Value, integerInputIP2.Value, integerInputIP3.Value, integerInputIP4.Value);
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).RemotePort = integerInputRemotePort.Value;
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).LocalPort = integerInputListeningPort.Value;
                }

                (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).OvertTime = integerInputOverTime.Value;
                (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DelaySend = integerInputDelaySend.Value;
                (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DelayChangeBaudrate = integerInputDelay.Value;
                (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).ModeE = switchButtonModeE.Value;
                (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).ProtocolLayer = (byte)comboBoxExProtocolBase.SelectedIndex;
                (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DeviceAddress = textBoxXDeviceAddress.Text;
                (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).SrcAddress = textBoxXSrcAddress.Text.PadLeft(2, '0');
                // Only the field that matches the current base is overwritten. The other one keeps
                // its stored value, so switching the base back later shows it again.
                if (comboBoxExProtocolBase.SelectedIndex == 0)
                {
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DestAddress = textBoxXDestAddress.Text;
                }
                else
                {
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).ServerAddress = textBoxXDestAddress.Text;
                }
            }
            // The caller reads BaseSettings and WakeupNumbers after seeing DialogResult.OK.
            DialogResult = DialogResult.OK;
            Close();

        }

        private void switchButtonModeE_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by the source and destination address boxes. The pattern matches a single decimal
        /// digit or any run of uppercase A–F.
        /// </summary>
        private void textBoxX_KeyPress(object sender, KeyPressEventArgs e)
        {
            Common.Helper.TextBox_KeyPress(e, "^([0-9]|[A-F]*)$");
        }

        private void buttonXModify_Click(object sender, EventArgs e)
        {
            // The protocol base index is cast straight to AddressType, so both use the same order.
            // The destination box is read-only, so this dialog is the only way to change it.
            FormDestAddressModify frm = new FormDestAddressModify((FormDestAddressModify.AddressType)comboBoxExProtocolBase.SelectedIndex);
            frm.DestAddress = textBoxXDestAddress.Text;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only the text box changes here; the settings object is updated only when OK is
                // pressed.
                textBoxXDestAddress.Text = frm.DestAddress;
            }
        }

        /// <summary>
        /// Gurux does nothing here. For DLMS the destination box is reloaded from the stored value
        /// for the new base, which discards any edit from Modify that has not been saved.
        /// </summary>
        private void comboBoxExProtocolBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mProtocolType != ProtocolType.DLMS)
            {
                return;
            }
            textBoxXDestAddress.Text = comboBoxExProtocolBase.SelectedIndex == 0 ? (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).DestAddress :
                    (BaseSettings as BraveDor.Common.DeviceSettings.DLMSPortSettings).ServerAddress;
        }
    }
}
