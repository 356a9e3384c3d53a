/*
 * Lets the user pick a destination address as a hex string, in one of two modes: 8 hex characters
 * (a 4-character logical part followed by a 4-character physical part) or 4 hex characters. The
 * caller sets DestAddress before showing the dialog. On load, the string is matched against fixed
 * and broadcast patterns to choose a radio option and fill the number inputs. Each number input's
 * ValueChanged handler rewrites its read-only hex text box through SNToAddress. On OK, the checked
 * option (in a fixed priority order) builds the new DestAddress from constants or those text
 * boxes.
 */
namespace BraveDor.UI.UIBase.Dialogs
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using BraveDor.UI.Support;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormDestAddressModify : OfficeForm
    {
        private AddressType mType;
        /// <summary>
        /// Starts equal to the 8-character default, so an unset dialog in the first mode loads with
        /// the default option and returns it unchanged.
        /// </summary>
        private string mDestAddress = "00010010";
        private const string HDLC_COMMON_ADDRESS = "00013FFE";
        private const string HDLC_DEFAULT_ADDRESS = "00010010";
        private const string HDLC_BROADCAST3 = "3FFF3FFF";
        private const string TCPIP_DEFAULT_ADDRESS = "0001";
        private const string TCPIP_BROADCAST_ADDRESS = "007F";
        private Container components;
        private CheckBoxX checkBoxXFactoryOutsideMode;
        private CheckBoxX checkBoxXFactoryMode;
        private CheckBoxX checkBoxXDefaultAddress;
        private TextBoxX textBoxXFOMLA;
        private LabelX labelXMeterNoL40;
        private ButtonX buttonXOK;
        private DevComponents.DotNetBar.TabControl tabControlAddressMode;
        private TabControlPanel tabControlPanel1;
        private CheckBoxX checkBoxXBroadcastAddress1;
        private TabItem tabItemHDLC;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItemTCPIP;
        private LabelX labelXPhysicalAddress;
        private LabelX labelXLogicalAddress;
        private LabelX labelXMeterNoL74;
        private IntegerInput integerInputFOML30;
        private IntegerInput integerInputFOML74;
        private TextBoxX textBoxXFOMPA;
        private TextBoxX textBoxXDAPA;
        private TextBoxX textBoxXDALA;
        private TextBoxX textBoxXFMPA;
        private TextBoxX textBoxXFMLA;
        private IntegerInput integerInputBA1L30;
        private TextBoxX textBoxXBA1LA;
        private TextBoxX textBoxXBA1PA;
        private IntegerInput integerInputBA2L74;
        private CheckBoxX checkBoxXBroadcastAddress2;
        private TextBoxX textBoxXBA2LA;
        private TextBoxX textBoxXBA2PA;
        private TextBoxX textBoxXBA3PA;
        private TextBoxX textBoxXBA3LA;
        private CheckBoxX checkBoxXBroadcastAddress3;
		private CheckBoxX checkBoxXAllBroadcastAddress;
		private CheckBoxX checkBoxXSAP;
		private CheckBoxX checkBoxXManagementLogicalDevice;
		private LabelX labelXDeviceNo;
		private TextBoxX textBoxXBALA;
		private TextBoxX textBoxXMLDLA;
		private TextBoxX textBoxXSAPLA;
		private IntegerInput integerInputSAPDN;
		private LabelX labelX47LA;

        /// <summary>
        /// Tabs whose index differs from the enum value of pType are hidden. This relies on the
        /// HDLC tab being added first and the TCPIP tab second, matching the enum order.
        /// InitiInterfaceValue needs the controls, so it must run after InitializeComponent.
        /// </summary>
        public FormDestAddressModify(AddressType pType)
        {
            this.InitializeComponent();
            this.InitiInterfaceValue();
            UIGlobal.InitiMultiLanguages(this);
            this.mType = pType;
            for (int i = 0; i < this.tabControlAddressMode.Tabs.Count; i++)
            {
                if (i != ((int) pType))
                {
                    this.tabControlAddressMode.Tabs[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Inverse of SNToAddress: pads to 4 characters, parses as hex and subtracts 16, e.g.
        /// "0025" gives 0x25 = 37, then 37 - 16 = 21. A non-hex string makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private int AddressToSN(string pAddress)
        {
            return (Convert.ToInt32(pAddress.PadLeft(4, '0'), 0x10) - 0x10);
        }

		/// <summary>
		/// The options are tested in a fixed order, and the first checked one wins. If none is
		/// checked, mDestAddress keeps its earlier value. Composite addresses are the logical text
		/// box followed by the physical one, e.g. "3FFF" + "0025" = "3FFF0025". The dialog always
		/// closes with OK.
		/// </summary>
		private void buttonXOK_Click(object sender, EventArgs e)
        {
            switch (this.mType)
            {
                case AddressType.IEC62056_46:
                    if (this.checkBoxXDefaultAddress.Checked)
                    {
                        this.mDestAddress = "00010010";
                    }
                    else if (this.checkBoxXFactoryMode.Checked)
                    {
                        this.mDestAddress = "00013FFE";
                    }
                    else if (this.checkBoxXBroadcastAddress3.Checked)
                    {
                        this.mDestAddress = "3FFF3FFF";
                    }
                    else if (this.checkBoxXBroadcastAddress1.Checked)
                    {
                        this.mDestAddress = this.textBoxXBA1LA.Text + this.textBoxXBA1PA.Text;
                    }
                    else if (this.checkBoxXBroadcastAddress2.Checked)
                    {
                        this.mDestAddress = this.textBoxXBA2LA.Text + this.textBoxXBA2PA.Text;
                    }
                    else if (this.checkBoxXFactoryOutsideMode.Checked)
                    {
                        this.mDestAddress = this.textBoxXFOMLA.Text + this.textBoxXFOMPA.Text;
                    }
                    break;

                case AddressType.IEC62056_47:
                    if (this.checkBoxXManagementLogicalDevice.Checked)
                    {
                        this.mDestAddress = "0001";
                    }
                    else if (this.checkBoxXAllBroadcastAddress.Checked)
                    {
                        this.mDestAddress = "007F";
                    }
                    else if (this.checkBoxXSAP.Checked)
                    {
                        // Only the 4-character logical text is returned for this mode, e.g. "0025"
                        // for sub-device 21.
                        this.mDestAddress = this.textBoxXSAPLA.Text;
                    }
                    break;
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Decodes mDestAddress into the controls. A string of the wrong length for the mode leaves
        /// the designer defaults, with the default option checked.
        /// </summary>
        private void FormDestAddressModify_Load(object sender, EventArgs e)
        {
            switch (this.mType)
            {
                case AddressType.IEC62056_46:
                    if (this.mDestAddress.Length != 8)
                    {
                        break;
                    }
                    if (this.mDestAddress == "00010010")
                    {
                        this.checkBoxXDefaultAddress.Checked = true;
                        break;
                    }
                    if (this.mDestAddress == "00013FFE")
                    {
                        this.checkBoxXFactoryMode.Checked = true;
                        break;
                    }
                    // The exact matches must come before the prefix and suffix tests, because
                    // "3FFF3FFF" would otherwise be caught by the "3FFF" prefix branch.
                    if (this.mDestAddress == "3FFF3FFF")
                    {
                        this.checkBoxXBroadcastAddress3.Checked = true;
                        break;
                    }
                    if (this.mDestAddress.Substring(0, 4) == "3FFF")
                    {
                        this.checkBoxXBroadcastAddress1.Checked = true;
                        // Setting Value raises ValueChanged, which rewrites the physical text box
                        // from the serial number. The next line then sets the text box to the
                        // exact substring.
                        this.integerInputBA1L30.Value = this.AddressToSN(this.mDestAddress.Substring(4, 4));
                        this.textBoxXBA1PA.Text = this.mDestAddress.Substring(4, 4);
                        break;
                    }
                    if (this.mDestAddress.Substring(4, 4) == "3FFF")
                    {
                        this.checkBoxXBroadcastAddress2.Checked = true;
                        this.integerInputBA2L74.Value = this.AddressToSN(this.mDestAddress.Substring(0, 4));
                        this.textBoxXBA2LA.Text = this.mDestAddress.Substring(0, 4);
                        break;
                    }
                    // Any other 8-character address is treated as a logical part plus a physical
                    // part. Each half goes into its number input and its text box, e.g. "00250030"
                    // gives serial numbers 21 and 32.
                    this.checkBoxXFactoryOutsideMode.Checked = true;
                    this.integerInputFOML74.Value = this.AddressToSN(this.mDestAddress.Substring(0, 4));
                    this.integerInputFOML30.Value = this.AddressToSN(this.mDestAddress.Substring(4, 4));
                    this.textBoxXFOMLA.Text = this.mDestAddress.Substring(0, 4);
                    this.textBoxXFOMPA.Text = this.mDestAddress.Substring(4, 4);
                    break;

                case AddressType.IEC62056_47:
                    if (this.mDestAddress.Length != 4)
                    {
                        break;
                    }
                    if (this.mDestAddress == "0001")
                    {
                        this.checkBoxXManagementLogicalDevice.Checked = true;
                        break;
                    }
                    if (this.mDestAddress == "007F")
                    {
                        this.checkBoxXAllBroadcastAddress.Checked = true;
                        break;
                    }
                    // Any 4-character address other than the two constants is taken as a
                    // sub-device logical address.
                    this.checkBoxXSAP.Checked = true;
                    this.integerInputSAPDN.Value = this.AddressToSN(this.mDestAddress);
                    this.textBoxXSAPLA.Text = this.mDestAddress;
                    break;
            }
        }

        private void InitializeComponent()
        {
			this.components = new Container();
			this.textBoxXFOMLA = new TextBoxX();
			this.labelXMeterNoL40 = new LabelX();
			this.checkBoxXFactoryOutsideMode = new CheckBoxX();
			this.checkBoxXFactoryMode = new CheckBoxX();
			this.checkBoxXDefaultAddress = new CheckBoxX();
			this.buttonXOK = new ButtonX();
			this.tabControlAddressMode = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel2 = new TabControlPanel();
			this.textBoxXBALA = new TextBoxX();
			this.textBoxXMLDLA = new TextBoxX();
			this.textBoxXSAPLA = new TextBoxX();
			this.integerInputSAPDN = new IntegerInput();
			this.labelX47LA = new LabelX();
			this.labelXDeviceNo = new LabelX();
			this.checkBoxXAllBroadcastAddress = new CheckBoxX();
			this.checkBoxXSAP = new CheckBoxX();
			this.checkBoxXManagementLogicalDevice = new CheckBoxX();
			this.tabItemTCPIP = new TabItem(this.components);
			this.tabControlPanel1 = new TabControlPanel();
			this.textBoxXBA3PA = new TextBoxX();
			this.textBoxXBA3LA = new TextBoxX();
			this.checkBoxXBroadcastAddress3 = new CheckBoxX();
			this.textBoxXBA2LA = new TextBoxX();
			this.textBoxXBA2PA = new TextBoxX();
			this.integerInputBA2L74 = new IntegerInput();
			this.checkBoxXBroadcastAddress2 = new CheckBoxX();
			this.textBoxXBA1PA = new TextBoxX();
			this.integerInputBA1L30 = new IntegerInput();
			this.textBoxXBA1LA = new TextBoxX();
			this.textBoxXDAPA = new TextBoxX();
			this.textBoxXDALA = new TextBoxX();
			this.textBoxXFMPA = new TextBoxX();
			this.textBoxXFMLA = new TextBoxX();
			this.textBoxXFOMPA = new TextBoxX();
			this.integerInputFOML74 = new IntegerInput();
			this.integerInputFOML30 = new IntegerInput();
			this.labelXPhysicalAddress = new LabelX();
			this.labelXLogicalAddress = new LabelX();
			this.labelXMeterNoL74 = new LabelX();
			this.checkBoxXBroadcastAddress1 = new CheckBoxX();
			this.tabItemHDLC = new TabItem(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tabControlAddressMode)).BeginInit();
			this.tabControlAddressMode.SuspendLayout();
			this.tabControlPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.integerInputSAPDN)).BeginInit();
			this.tabControlPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.integerInputBA2L74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputBA1L30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputFOML74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputFOML30)).BeginInit();
			this.SuspendLayout();
			// textBoxXFOMLA
			this.textBoxXFOMLA.Border.Class = "TextBoxBorder";
			this.textBoxXFOMLA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXFOMLA.Location = new System.Drawing.Point(447, 105);
			this.textBoxXFOMLA.MaxLength = 8;
			this.textBoxXFOMLA.Name = "textBoxXFOMLA";
			this.textBoxXFOMLA.PreventEnterBeep = true;
			this.textBoxXFOMLA.ReadOnly = true;
			this.textBoxXFOMLA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXFOMLA.TabIndex = 9;
			this.textBoxXFOMLA.Text = "0010";
			// labelXMeterNoL40
			this.labelXMeterNoL40.BackColor = System.Drawing.Color.Transparent;
			this.labelXMeterNoL40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXMeterNoL40.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXMeterNoL40.Location = new System.Drawing.Point(306, 14);
			this.labelXMeterNoL40.Name = "labelXMeterNoL40";
			this.labelXMeterNoL40.Size = new System.Drawing.Size(135, 23);
			this.labelXMeterNoL40.TabIndex = 8;
			this.labelXMeterNoL40.Text = "Meter No.(Low3~0)(↓)";
			// checkBoxXFactoryOutsideMode
			this.checkBoxXFactoryOutsideMode.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXFactoryOutsideMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXFactoryOutsideMode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXFactoryOutsideMode.Location = new System.Drawing.Point(12, 105);
			this.checkBoxXFactoryOutsideMode.Name = "checkBoxXFactoryOutsideMode";
			this.checkBoxXFactoryOutsideMode.Size = new System.Drawing.Size(144, 23);
			this.checkBoxXFactoryOutsideMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXFactoryOutsideMode.TabIndex = 7;
			this.checkBoxXFactoryOutsideMode.Text = "Factory Outside Mode";
			// checkBoxXFactoryMode
			this.checkBoxXFactoryMode.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXFactoryMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXFactoryMode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXFactoryMode.Location = new System.Drawing.Point(12, 76);
			this.checkBoxXFactoryMode.Name = "checkBoxXFactoryMode";
			this.checkBoxXFactoryMode.Size = new System.Drawing.Size(121, 23);
			this.checkBoxXFactoryMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXFactoryMode.TabIndex = 6;
			this.checkBoxXFactoryMode.Text = "Factory Mode";
			// checkBoxXDefaultAddress
			this.checkBoxXDefaultAddress.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXDefaultAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXDefaultAddress.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXDefaultAddress.Checked = true;
			this.checkBoxXDefaultAddress.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxXDefaultAddress.CheckValue = "Y";
			this.checkBoxXDefaultAddress.Location = new System.Drawing.Point(12, 47);
			this.checkBoxXDefaultAddress.Name = "checkBoxXDefaultAddress";
			this.checkBoxXDefaultAddress.Size = new System.Drawing.Size(121, 23);
			this.checkBoxXDefaultAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXDefaultAddress.TabIndex = 5;
			this.checkBoxXDefaultAddress.Text = "Default Address";
			// buttonXOK
			this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXOK.Location = new System.Drawing.Point(343, 259);
			this.buttonXOK.Name = "buttonXOK";
			this.buttonXOK.Size = new System.Drawing.Size(75, 23);
			this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXOK.TabIndex = 7;
			this.buttonXOK.Text = "OK";
			this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
			// tabControlAddressMode
			this.tabControlAddressMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
			this.tabControlAddressMode.CanReorderTabs = true;
			this.tabControlAddressMode.Controls.Add(this.tabControlPanel2);
			this.tabControlAddressMode.Controls.Add(this.tabControlPanel1);
			this.tabControlAddressMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControlAddressMode.Location = new System.Drawing.Point(0, 0);
			this.tabControlAddressMode.Name = "tabControlAddressMode";
			this.tabControlAddressMode.SelectedTabFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.tabControlAddressMode.SelectedTabIndex = 1;
			this.tabControlAddressMode.Size = new System.Drawing.Size(752, 253);
			this.tabControlAddressMode.TabIndex = 10;
			this.tabControlAddressMode.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabControlAddressMode.Tabs.Add(this.tabItemHDLC);
			this.tabControlAddressMode.Tabs.Add(this.tabItemTCPIP);
			// tabControlPanel2
			this.tabControlPanel2.Controls.Add(this.textBoxXBALA);
			this.tabControlPanel2.Controls.Add(this.textBoxXMLDLA);
			this.tabControlPanel2.Controls.Add(this.textBoxXSAPLA);
			this.tabControlPanel2.Controls.Add(this.integerInputSAPDN);
			this.tabControlPanel2.Controls.Add(this.labelX47LA);
			this.tabControlPanel2.Controls.Add(this.labelXDeviceNo);
			this.tabControlPanel2.Controls.Add(this.checkBoxXAllBroadcastAddress);
			this.tabControlPanel2.Controls.Add(this.checkBoxXSAP);
			this.tabControlPanel2.Controls.Add(this.checkBoxXManagementLogicalDevice);
			this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel2.Size = new System.Drawing.Size(752, 225);
			this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
			this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.Single;
			this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
			this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel2.Style.GradientAngle = 90;
			this.tabControlPanel2.TabIndex = 2;
			this.tabControlPanel2.TabItem = this.tabItemTCPIP;
			// textBoxXBALA
			this.textBoxXBALA.Border.Class = "TextBoxBorder";
			this.textBoxXBALA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXBALA.Location = new System.Drawing.Point(499, 133);
			this.textBoxXBALA.MaxLength = 8;
			this.textBoxXBALA.Name = "textBoxXBALA";
			this.textBoxXBALA.PreventEnterBeep = true;
			this.textBoxXBALA.ReadOnly = true;
			this.textBoxXBALA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXBALA.TabIndex = 26;
			this.textBoxXBALA.Text = "007F";
			// textBoxXMLDLA
			this.textBoxXMLDLA.Border.Class = "TextBoxBorder";
			this.textBoxXMLDLA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXMLDLA.Location = new System.Drawing.Point(499, 75);
			this.textBoxXMLDLA.MaxLength = 8;
			this.textBoxXMLDLA.Name = "textBoxXMLDLA";
			this.textBoxXMLDLA.PreventEnterBeep = true;
			this.textBoxXMLDLA.ReadOnly = true;
			this.textBoxXMLDLA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXMLDLA.TabIndex = 25;
			this.textBoxXMLDLA.Text = "0001";
			// textBoxXSAPLA
			this.textBoxXSAPLA.Border.Class = "TextBoxBorder";
			this.textBoxXSAPLA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXSAPLA.Location = new System.Drawing.Point(499, 104);
			this.textBoxXSAPLA.MaxLength = 8;
			this.textBoxXSAPLA.Name = "textBoxXSAPLA";
			this.textBoxXSAPLA.PreventEnterBeep = true;
			this.textBoxXSAPLA.ReadOnly = true;
			this.textBoxXSAPLA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXSAPLA.TabIndex = 24;
			this.textBoxXSAPLA.Text = "0010";
			// integerInputSAPDN
			this.integerInputSAPDN.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputSAPDN.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputSAPDN.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputSAPDN.Location = new System.Drawing.Point(314, 104);
			this.integerInputSAPDN.MaxValue = 110;
			this.integerInputSAPDN.MinValue = 0;
			this.integerInputSAPDN.Name = "integerInputSAPDN";
			this.integerInputSAPDN.ShowUpDown = true;
			this.integerInputSAPDN.Size = new System.Drawing.Size(128, 23);
			this.integerInputSAPDN.TabIndex = 16;
			this.integerInputSAPDN.ValueChanged += new System.EventHandler(this.integerInputSAPDN_ValueChanged);
			// labelX47LA
			this.labelX47LA.BackColor = System.Drawing.Color.Transparent;
			this.labelX47LA.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX47LA.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX47LA.Location = new System.Drawing.Point(499, 47);
			this.labelX47LA.Name = "labelX47LA";
			this.labelX47LA.Size = new System.Drawing.Size(145, 23);
			this.labelX47LA.TabIndex = 13;
			this.labelX47LA.Text = "Logical Address(Hex)(↓)";
			// labelXDeviceNo
			this.labelXDeviceNo.BackColor = System.Drawing.Color.Transparent;
			this.labelXDeviceNo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXDeviceNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXDeviceNo.Location = new System.Drawing.Point(314, 47);
			this.labelXDeviceNo.Name = "labelXDeviceNo";
			this.labelXDeviceNo.Size = new System.Drawing.Size(135, 23);
			this.labelXDeviceNo.TabIndex = 12;
			this.labelXDeviceNo.Text = "Sub-Device No.(↓)";
			// checkBoxXAllBroadcastAddress
			this.checkBoxXAllBroadcastAddress.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXAllBroadcastAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXAllBroadcastAddress.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXAllBroadcastAddress.Location = new System.Drawing.Point(108, 133);
			this.checkBoxXAllBroadcastAddress.Name = "checkBoxXAllBroadcastAddress";
			this.checkBoxXAllBroadcastAddress.Size = new System.Drawing.Size(179, 23);
			this.checkBoxXAllBroadcastAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXAllBroadcastAddress.TabIndex = 8;
			this.checkBoxXAllBroadcastAddress.Text = "Broadcast Address";
			// checkBoxXSAP
			this.checkBoxXSAP.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXSAP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXSAP.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXSAP.Location = new System.Drawing.Point(108, 104);
			this.checkBoxXSAP.Name = "checkBoxXSAP";
			this.checkBoxXSAP.Size = new System.Drawing.Size(179, 23);
			this.checkBoxXSAP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXSAP.TabIndex = 7;
			this.checkBoxXSAP.Text = "Sub-Device Address";
			// checkBoxXManagementLogicalDevice
			this.checkBoxXManagementLogicalDevice.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXManagementLogicalDevice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXManagementLogicalDevice.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXManagementLogicalDevice.Checked = true;
			this.checkBoxXManagementLogicalDevice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxXManagementLogicalDevice.CheckValue = "Y";
			this.checkBoxXManagementLogicalDevice.Location = new System.Drawing.Point(108, 75);
			this.checkBoxXManagementLogicalDevice.Name = "checkBoxXManagementLogicalDevice";
			this.checkBoxXManagementLogicalDevice.Size = new System.Drawing.Size(179, 23);
			this.checkBoxXManagementLogicalDevice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXManagementLogicalDevice.TabIndex = 6;
			this.checkBoxXManagementLogicalDevice.Text = "Default Address";
			// tabItemTCPIP
			this.tabItemTCPIP.AttachedControl = this.tabControlPanel2;
			this.tabItemTCPIP.Name = "tabItemTCPIP";
			this.tabItemTCPIP.Text = "IEC62056-47";
			// tabControlPanel1
			this.tabControlPanel1.Controls.Add(this.textBoxXBA3PA);
			this.tabControlPanel1.Controls.Add(this.textBoxXBA3LA);
			this.tabControlPanel1.Controls.Add(this.checkBoxXBroadcastAddress3);
			this.tabControlPanel1.Controls.Add(this.textBoxXBA2LA);
			this.tabControlPanel1.Controls.Add(this.textBoxXBA2PA);
			this.tabControlPanel1.Controls.Add(this.integerInputBA2L74);
			this.tabControlPanel1.Controls.Add(this.checkBoxXBroadcastAddress2);
			this.tabControlPanel1.Controls.Add(this.textBoxXBA1PA);
			this.tabControlPanel1.Controls.Add(this.integerInputBA1L30);
			this.tabControlPanel1.Controls.Add(this.textBoxXBA1LA);
			this.tabControlPanel1.Controls.Add(this.textBoxXDAPA);
			this.tabControlPanel1.Controls.Add(this.textBoxXDALA);
			this.tabControlPanel1.Controls.Add(this.textBoxXFMPA);
			this.tabControlPanel1.Controls.Add(this.textBoxXFMLA);
			this.tabControlPanel1.Controls.Add(this.textBoxXFOMPA);
			this.tabControlPanel1.Controls.Add(this.integerInputFOML74);
			this.tabControlPanel1.Controls.Add(this.integerInputFOML30);
			this.tabControlPanel1.Controls.Add(this.labelXPhysicalAddress);
			this.tabControlPanel1.Controls.Add(this.labelXLogicalAddress);
			this.tabControlPanel1.Controls.Add(this.labelXMeterNoL74);
			this.tabControlPanel1.Controls.Add(this.checkBoxXBroadcastAddress1);
			this.tabControlPanel1.Controls.Add(this.checkBoxXFactoryMode);
			this.tabControlPanel1.Controls.Add(this.textBoxXFOMLA);
			this.tabControlPanel1.Controls.Add(this.checkBoxXDefaultAddress);
			this.tabControlPanel1.Controls.Add(this.labelXMeterNoL40);
			this.tabControlPanel1.Controls.Add(this.checkBoxXFactoryOutsideMode);
			this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel1.Size = new System.Drawing.Size(752, 225);
			this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
			this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.Single;
			this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
			this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel1.Style.GradientAngle = 90;
			this.tabControlPanel1.TabIndex = 1;
			this.tabControlPanel1.TabItem = this.tabItemHDLC;
			// textBoxXBA3PA
			this.textBoxXBA3PA.Border.Class = "TextBoxBorder";
			this.textBoxXBA3PA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXBA3PA.Location = new System.Drawing.Point(596, 192);
			this.textBoxXBA3PA.MaxLength = 8;
			this.textBoxXBA3PA.Name = "textBoxXBA3PA";
			this.textBoxXBA3PA.PreventEnterBeep = true;
			this.textBoxXBA3PA.ReadOnly = true;
			this.textBoxXBA3PA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXBA3PA.TabIndex = 30;
			this.textBoxXBA3PA.Text = "3FFF";
			// textBoxXBA3LA
			this.textBoxXBA3LA.Border.Class = "TextBoxBorder";
			this.textBoxXBA3LA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXBA3LA.Location = new System.Drawing.Point(447, 192);
			this.textBoxXBA3LA.MaxLength = 8;
			this.textBoxXBA3LA.Name = "textBoxXBA3LA";
			this.textBoxXBA3LA.PreventEnterBeep = true;
			this.textBoxXBA3LA.ReadOnly = true;
			this.textBoxXBA3LA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXBA3LA.TabIndex = 29;
			this.textBoxXBA3LA.Text = "3FFF";
			// checkBoxXBroadcastAddress3
			this.checkBoxXBroadcastAddress3.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXBroadcastAddress3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXBroadcastAddress3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXBroadcastAddress3.Location = new System.Drawing.Point(12, 192);
			this.checkBoxXBroadcastAddress3.Name = "checkBoxXBroadcastAddress3";
			this.checkBoxXBroadcastAddress3.Size = new System.Drawing.Size(144, 23);
			this.checkBoxXBroadcastAddress3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXBroadcastAddress3.TabIndex = 28;
			this.checkBoxXBroadcastAddress3.Text = "Broadcast Address 3";
			// textBoxXBA2LA
			this.textBoxXBA2LA.Border.Class = "TextBoxBorder";
			this.textBoxXBA2LA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXBA2LA.Location = new System.Drawing.Point(447, 163);
			this.textBoxXBA2LA.MaxLength = 8;
			this.textBoxXBA2LA.Name = "textBoxXBA2LA";
			this.textBoxXBA2LA.PreventEnterBeep = true;
			this.textBoxXBA2LA.ReadOnly = true;
			this.textBoxXBA2LA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXBA2LA.TabIndex = 27;
			this.textBoxXBA2LA.Text = "0010";
			// textBoxXBA2PA
			this.textBoxXBA2PA.Border.Class = "TextBoxBorder";
			this.textBoxXBA2PA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXBA2PA.Location = new System.Drawing.Point(596, 163);
			this.textBoxXBA2PA.MaxLength = 8;
			this.textBoxXBA2PA.Name = "textBoxXBA2PA";
			this.textBoxXBA2PA.PreventEnterBeep = true;
			this.textBoxXBA2PA.ReadOnly = true;
			this.textBoxXBA2PA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXBA2PA.TabIndex = 26;
			this.textBoxXBA2PA.Text = "3FFF";
			// integerInputBA2L74
			this.integerInputBA2L74.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputBA2L74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputBA2L74.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputBA2L74.DisplayFormat = "0000";
			this.integerInputBA2L74.Location = new System.Drawing.Point(168, 163);
			this.integerInputBA2L74.MaxValue = 16365;
			this.integerInputBA2L74.MinValue = 0;
			this.integerInputBA2L74.Name = "integerInputBA2L74";
			this.integerInputBA2L74.ShowUpDown = true;
			this.integerInputBA2L74.Size = new System.Drawing.Size(128, 23);
			this.integerInputBA2L74.TabIndex = 25;
			this.integerInputBA2L74.ValueChanged += new System.EventHandler(this.integerInputBA2L74_ValueChanged);
			// checkBoxXBroadcastAddress2
			this.checkBoxXBroadcastAddress2.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXBroadcastAddress2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXBroadcastAddress2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXBroadcastAddress2.Location = new System.Drawing.Point(12, 163);
			this.checkBoxXBroadcastAddress2.Name = "checkBoxXBroadcastAddress2";
			this.checkBoxXBroadcastAddress2.Size = new System.Drawing.Size(144, 23);
			this.checkBoxXBroadcastAddress2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXBroadcastAddress2.TabIndex = 24;
			this.checkBoxXBroadcastAddress2.Text = "Broadcast Address 2";
			// textBoxXBA1PA
			this.textBoxXBA1PA.Border.Class = "TextBoxBorder";
			this.textBoxXBA1PA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXBA1PA.Location = new System.Drawing.Point(596, 134);
			this.textBoxXBA1PA.MaxLength = 8;
			this.textBoxXBA1PA.Name = "textBoxXBA1PA";
			this.textBoxXBA1PA.PreventEnterBeep = true;
			this.textBoxXBA1PA.ReadOnly = true;
			this.textBoxXBA1PA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXBA1PA.TabIndex = 23;
			this.textBoxXBA1PA.Text = "0010";
			// integerInputBA1L30
			this.integerInputBA1L30.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputBA1L30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputBA1L30.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputBA1L30.DisplayFormat = "0000";
			this.integerInputBA1L30.Location = new System.Drawing.Point(306, 134);
			this.integerInputBA1L30.MaxValue = 16366;
			this.integerInputBA1L30.MinValue = 0;
			this.integerInputBA1L30.Name = "integerInputBA1L30";
			this.integerInputBA1L30.ShowUpDown = true;
			this.integerInputBA1L30.Size = new System.Drawing.Size(128, 23);
			this.integerInputBA1L30.TabIndex = 22;
			this.integerInputBA1L30.ValueChanged += new System.EventHandler(this.integerInputBA1L30_ValueChanged);
			// textBoxXBA1LA
			this.textBoxXBA1LA.Border.Class = "TextBoxBorder";
			this.textBoxXBA1LA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXBA1LA.Location = new System.Drawing.Point(447, 134);
			this.textBoxXBA1LA.MaxLength = 8;
			this.textBoxXBA1LA.Name = "textBoxXBA1LA";
			this.textBoxXBA1LA.PreventEnterBeep = true;
			this.textBoxXBA1LA.ReadOnly = true;
			this.textBoxXBA1LA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXBA1LA.TabIndex = 21;
			this.textBoxXBA1LA.Text = "3FFF";
			// textBoxXDAPA
			this.textBoxXDAPA.Border.Class = "TextBoxBorder";
			this.textBoxXDAPA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXDAPA.Location = new System.Drawing.Point(596, 47);
			this.textBoxXDAPA.MaxLength = 8;
			this.textBoxXDAPA.Name = "textBoxXDAPA";
			this.textBoxXDAPA.PreventEnterBeep = true;
			this.textBoxXDAPA.ReadOnly = true;
			this.textBoxXDAPA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXDAPA.TabIndex = 20;
			this.textBoxXDAPA.Text = "0010";
			// textBoxXDALA
			this.textBoxXDALA.Border.Class = "TextBoxBorder";
			this.textBoxXDALA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXDALA.Location = new System.Drawing.Point(447, 47);
			this.textBoxXDALA.MaxLength = 8;
			this.textBoxXDALA.Name = "textBoxXDALA";
			this.textBoxXDALA.PreventEnterBeep = true;
			this.textBoxXDALA.ReadOnly = true;
			this.textBoxXDALA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXDALA.TabIndex = 19;
			this.textBoxXDALA.Text = "0001";
			// textBoxXFMPA
			this.textBoxXFMPA.Border.Class = "TextBoxBorder";
			this.textBoxXFMPA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXFMPA.Location = new System.Drawing.Point(596, 76);
			this.textBoxXFMPA.MaxLength = 8;
			this.textBoxXFMPA.Name = "textBoxXFMPA";
			this.textBoxXFMPA.PreventEnterBeep = true;
			this.textBoxXFMPA.ReadOnly = true;
			this.textBoxXFMPA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXFMPA.TabIndex = 18;
			this.textBoxXFMPA.Text = "3FFE";
			// textBoxXFMLA
			this.textBoxXFMLA.Border.Class = "TextBoxBorder";
			this.textBoxXFMLA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXFMLA.Location = new System.Drawing.Point(447, 76);
			this.textBoxXFMLA.MaxLength = 8;
			this.textBoxXFMLA.Name = "textBoxXFMLA";
			this.textBoxXFMLA.PreventEnterBeep = true;
			this.textBoxXFMLA.ReadOnly = true;
			this.textBoxXFMLA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXFMLA.TabIndex = 17;
			this.textBoxXFMLA.Text = "0001";
			// textBoxXFOMPA
			this.textBoxXFOMPA.Border.Class = "TextBoxBorder";
			this.textBoxXFOMPA.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxXFOMPA.Location = new System.Drawing.Point(596, 105);
			this.textBoxXFOMPA.MaxLength = 8;
			this.textBoxXFOMPA.Name = "textBoxXFOMPA";
			this.textBoxXFOMPA.PreventEnterBeep = true;
			this.textBoxXFOMPA.ReadOnly = true;
			this.textBoxXFOMPA.Size = new System.Drawing.Size(134, 23);
			this.textBoxXFOMPA.TabIndex = 16;
			this.textBoxXFOMPA.Text = "0010";
			// integerInputFOML74
			this.integerInputFOML74.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputFOML74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputFOML74.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputFOML74.DisplayFormat = "0000";
			this.integerInputFOML74.Location = new System.Drawing.Point(168, 105);
			this.integerInputFOML74.MaxValue = 16365;
			this.integerInputFOML74.MinValue = 0;
			this.integerInputFOML74.Name = "integerInputFOML74";
			this.integerInputFOML74.ShowUpDown = true;
			this.integerInputFOML74.Size = new System.Drawing.Size(128, 23);
			this.integerInputFOML74.TabIndex = 15;
			this.integerInputFOML74.ValueChanged += new System.EventHandler(this.integerInputFOML74_ValueChanged);
			// integerInputFOML30
			this.integerInputFOML30.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputFOML30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputFOML30.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputFOML30.DisplayFormat = "0000";
			this.integerInputFOML30.Location = new System.Drawing.Point(306, 105);
			this.integerInputFOML30.MaxValue = 16366;
			this.integerInputFOML30.MinValue = 0;
			this.integerInputFOML30.Name = "integerInputFOML30";
			this.integerInputFOML30.ShowUpDown = true;
			this.integerInputFOML30.Size = new System.Drawing.Size(128, 23);
			this.integerInputFOML30.TabIndex = 14;
			this.integerInputFOML30.ValueChanged += new System.EventHandler(this.integerInputFOML30_ValueChanged);
			// labelXPhysicalAddress
			this.labelXPhysicalAddress.BackColor = System.Drawing.Color.Transparent;
			this.labelXPhysicalAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXPhysicalAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXPhysicalAddress.Location = new System.Drawing.Point(596, 14);
			this.labelXPhysicalAddress.Name = "labelXPhysicalAddress";
			this.labelXPhysicalAddress.Size = new System.Drawing.Size(148, 23);
			this.labelXPhysicalAddress.TabIndex = 13;
			this.labelXPhysicalAddress.Text = "Physical Address(Hex)(↓)";
			// labelXLogicalAddress
			this.labelXLogicalAddress.BackColor = System.Drawing.Color.Transparent;
			this.labelXLogicalAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXLogicalAddress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXLogicalAddress.Location = new System.Drawing.Point(447, 14);
			this.labelXLogicalAddress.Name = "labelXLogicalAddress";
			this.labelXLogicalAddress.Size = new System.Drawing.Size(143, 23);
			this.labelXLogicalAddress.TabIndex = 12;
			this.labelXLogicalAddress.Text = "Logical Address(Hex)(↓)";
			// labelXMeterNoL74
			this.labelXMeterNoL74.BackColor = System.Drawing.Color.Transparent;
			this.labelXMeterNoL74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelXMeterNoL74.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelXMeterNoL74.Location = new System.Drawing.Point(168, 14);
			this.labelXMeterNoL74.Name = "labelXMeterNoL74";
			this.labelXMeterNoL74.Size = new System.Drawing.Size(135, 23);
			this.labelXMeterNoL74.TabIndex = 11;
			this.labelXMeterNoL74.Text = "Meter No.(Low7~4)(↓)";
			// checkBoxXBroadcastAddress1
			this.checkBoxXBroadcastAddress1.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxXBroadcastAddress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.checkBoxXBroadcastAddress1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.checkBoxXBroadcastAddress1.Location = new System.Drawing.Point(12, 134);
			this.checkBoxXBroadcastAddress1.Name = "checkBoxXBroadcastAddress1";
			this.checkBoxXBroadcastAddress1.Size = new System.Drawing.Size(144, 23);
			this.checkBoxXBroadcastAddress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxXBroadcastAddress1.TabIndex = 10;
			this.checkBoxXBroadcastAddress1.Text = "Broadcast Address 1";
			// tabItemHDLC
			this.tabItemHDLC.AttachedControl = this.tabControlPanel1;
			this.tabItemHDLC.Name = "tabItemHDLC";
			this.tabItemHDLC.Text = "IEC62056-46";
			// FormDestAddressModify
			this.ClientSize = new System.Drawing.Size(752, 288);
			this.Controls.Add(this.tabControlAddressMode);
			this.Controls.Add(this.buttonXOK);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDestAddressModify";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dest address editer";
			this.Load += new System.EventHandler(this.FormDestAddressModify_Load);
			((System.ComponentModel.ISupportInitialize)(this.tabControlAddressMode)).EndInit();
			this.tabControlAddressMode.ResumeLayout(false);
			this.tabControlPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInputSAPDN)).EndInit();
			this.tabControlPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInputBA2L74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputBA1L30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputFOML74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputFOML30)).EndInit();
			this.ResumeLayout(false);

        }

        /// <summary>
        /// Adds 16 and formats as 4 uppercase hex digits, e.g. 21 + 16 = 37 gives "0025". With the
        /// input ranges set in InitializeComponent, 0..16365 maps to "0010".."3FFD", 0..16366 maps
        /// to "0010".."3FFE", and the sub-device range 0..110 maps to "0010".."007E".
        /// </summary>
        private string SNToAddress(int pSN)
        {
            return (((pSN + 0x10)).ToString("X4"));
        }

        /// <summary>
        /// Each of these handlers keeps one read-only text box in step with its number input. The
        /// text boxes are what buttonXOK_Click reads, so it never reads the number inputs directly.
        /// </summary>
        private void integerInputBA1L30_ValueChanged(object sender, EventArgs e)
        {
            this.textBoxXBA1PA.Text = this.SNToAddress(this.integerInputBA1L30.Value);
        }

        private void integerInputBA2L74_ValueChanged(object sender, EventArgs e)
        {
            this.textBoxXBA2LA.Text = this.SNToAddress(this.integerInputBA2L74.Value);
        }

        private void integerInputFOML30_ValueChanged(object sender, EventArgs e)
        {
            this.textBoxXFOMPA.Text = this.SNToAddress(this.integerInputFOML30.Value);
        }

        private void integerInputFOML74_ValueChanged(object sender, EventArgs e)
        {
            this.textBoxXFOMLA.Text = this.SNToAddress(this.integerInputFOML74.Value);
        }

		private void integerInputSAPDN_ValueChanged(object sender, EventArgs e)
		{
			this.textBoxXSAPLA.Text = this.SNToAddress(this.integerInputSAPDN.Value);
		}

        /// <summary>
        /// A value of 0 maps through SNToAddress to "0010", the same text the designer gives those
        /// boxes.
        /// </summary>
        private void InitiInterfaceValue()
        {
            this.integerInputFOML74.Value = 0;
            this.integerInputFOML30.Value = 0;
            this.integerInputBA1L30.Value = 0;
            this.integerInputBA2L74.Value = 0;
			this.integerInputSAPDN.Value = 0;
        }

        /// <summary>
        /// Read after the dialog closes with OK to get the chosen address. Set it before showing,
        /// because the Load handler decodes it only once, when the form loads.
        /// </summary>
        public string DestAddress
        {
            get
            {
                return this.mDestAddress;
            }
            set
            {
                this.mDestAddress = value;
            }
        }

        /// <summary>
        /// The numeric values 0 and 1 double as tab indices in the constructor, so their order must
        /// match the order in which the tabs are added.
        /// </summary>
        public enum AddressType
        {
            IEC62056_46,
            IEC62056_47
        }
    }
}
