/*
 * A modal dialog edits the security part of a DeviceBaseSettings object in one of two forms: a
 * password and password level for IEC62056_21, or a policy, access level, keys, flags and frame
 * counters for IEC62056_53. The constructor only stores the protocol and the settings object. Load
 * fills the three lists and then copies the stored values into the one tab left visible. The two
 * SelectedIndexChanged handlers keep the Secret, key and dedicated-key boxes enabled or disabled
 * to match the chosen policy and access level. OK writes the controls back into the held settings
 * object and into PasswordLevel, then closes with an OK result.
 */
using DevComponents.DotNetBar;
using DevComponents.Editors;
using BraveDor.Common;
using BraveDor.Common.DeviceSettings;
using static BraveDor.Protocol.IEC62056.IEC6205621;
using BraveDor.UI.Support;
using System;
using System.Windows.Forms;

namespace BraveDor.UI.UIBase.Dialogs
{
    /// <summary>
    /// Dialog that edits the security settings of one device. The protocol chosen at construction
    /// decides which tab is shown and which fields OK writes back.
    /// </summary>
    public class FormSecuritySetup : OfficeForm
    {
        private System.ComponentModel.IContainer components;
        private SuperTabControl superTabControlSecuritySetup;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItemPassword;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItemGCMKeys;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExPWDLevel;
        private LabelX labelXPasswordLevel;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXPassword;
        private LabelX labelXPassword;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXDedicatedkey;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXSecret;
        private LabelX labelXSecret;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXAuthenticationKey;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXGlobalBrocaseKey;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXGlobalUnicaseKey;
        private LabelX labelXAuthenticationkey;
        private LabelX labelXGlobalBroadcaseKey;
        private LabelX labelXGlobalUnicaseKey;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExAccessLevel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExSecurityPolicy;
        private LabelX labelXAccessLevel;
        private LabelX labelXSecurityPolicy;
        private ButtonX buttonXOK;

        /// <summary>
        /// Holds the enum member names. Item text must match a name exactly so that it round-trips
        /// through Enum.Parse when OK is pressed.
        /// </summary>
        private readonly String[] mPWDLevels = Enum.GetNames(typeof(PasswordLevel));
        /// <summary>
        /// Nothing in this class reads it from BaseSettings, so the caller sets it through
        /// PasswordLevel before showing the dialog. It stays P1 otherwise.
        /// </summary>
        private PasswordLevel mPasswordLevel = PasswordLevel.P1;
        private LabelX labelXFCT;
        private LabelX labelXValue;
        private IntegerInput integerInputGBKRFC;
        private IntegerInput integerInputGUKTFC;
        private IntegerInput integerInputGUKRFC;
        private LabelX labelXFCR;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxXPreExtablished;
        /// <summary>
        /// Only IEC62056_21 and IEC62056_53 have branches in Load and OK.
        /// </summary>
        private ProtocolType mProtocolType = ProtocolType.IEC62056_21;
        /// <summary>
        /// The constructor replaces this fresh instance with its argument. OK assigns properties on
        /// whatever object is held here, so the caller's own object is changed in place.
        /// </summary>
        private DeviceBaseSettings mBaseSettings = new DeviceBaseSettings();

        /// <summary>
        /// Controls are built here, but no stored value reaches them until Load. PasswordLevel and
        /// BaseSettings can therefore still be set between construction and showing.
        /// </summary>
        public FormSecuritySetup(ProtocolType pProtocolType, DeviceBaseSettings pBaseSettings)
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
            mBaseSettings = pBaseSettings;
            mProtocolType = pProtocolType;
        }

        /// <summary>
        /// The list is not cleared first, so a second call would add every name twice.
        /// </summary>
        private void InitiPWDLevel()
        {
            comboBoxExPWDLevel.Items.AddRange(mPWDLevels);
            // This selects the second enum name. For IEC62056_21 it is later overridden by the
            // stored level in InitializeFormInterface.
            comboBoxExPWDLevel.SelectedIndex = 1;
        }

        /// <summary>
        /// This is read for display in Load and replaced in OK, both only for IEC62056_21.
        /// </summary>
        public PasswordLevel PasswordLevel
        {
            get { return mPasswordLevel; }
            set { mPasswordLevel = value; }
        }

        private void InitiSecurityPolicy()
        {
            comboBoxExSecurityPolicy.Items.Clear();
            // The item index is the security policy. It is scaled by 16 to and from the stored SC
            // value, so keep this order.
            comboBoxExSecurityPolicy.Items.AddRange(new Object[] { "None", "Authenticated", "Encrypted", "Encrypted and authenticated" });
            // This raises SelectedIndexChanged while the access list is still empty. Its index is
            // -1 at that point, so the handler disables all three key boxes and unchecks the
            // dedicated key.
            comboBoxExSecurityPolicy.SelectedIndex = 0;
        }

        private void InitiAccessLevel()
        {
            comboBoxExAccessLevel.Items.Clear();
            // The item index is cast directly to and from the SecurityLevel enum, so this order
            // must follow that enum's numeric values.
            comboBoxExAccessLevel.Items.AddRange(new Object[] { "None", "LLS", "HLS" });
            // Index 1 is LLS. Its handler enables Secret and, with policy 0 from the step before,
            // leaves the keys disabled. For a protocol other than the two handled, this is the
            // state the dialog keeps.
            comboBoxExAccessLevel.SelectedIndex = 1;
        }

        /// <summary>
        /// With policy None, the key boxes are needed only for HLS (index 2). Any other policy
        /// always needs them. The dedicated key is cleared so a hidden true value is never saved.
        /// </summary>
        private void comboBoxExSecurityPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxExSecurityPolicy.SelectedIndex == 0)
            {
                checkBoxXDedicatedkey.Enabled = false;
                checkBoxXDedicatedkey.Checked = false;
                textBoxXGlobalUnicaseKey.Enabled = comboBoxExAccessLevel.SelectedIndex == 2;
                textBoxXGlobalBrocaseKey.Enabled = comboBoxExAccessLevel.SelectedIndex == 2;
                textBoxXAuthenticationKey.Enabled = comboBoxExAccessLevel.SelectedIndex == 2;
            }
            else
            {
                checkBoxXDedicatedkey.Enabled = true;
                textBoxXGlobalUnicaseKey.Enabled = true;
                textBoxXGlobalBrocaseKey.Enabled = true;
                textBoxXAuthenticationKey.Enabled = true;
            }
        }

        private void comboBoxExAccessLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Secret box is used only for LLS. The keys are enabled for HLS, or when the
            // policy is anything other than None.
            if (comboBoxExAccessLevel.SelectedIndex == 0)
            {
                textBoxXSecret.Enabled = false;
                textBoxXGlobalUnicaseKey.Enabled = comboBoxExSecurityPolicy.SelectedIndex > 0;
                textBoxXGlobalBrocaseKey.Enabled = comboBoxExSecurityPolicy.SelectedIndex > 0;
                textBoxXAuthenticationKey.Enabled = comboBoxExSecurityPolicy.SelectedIndex > 0;
            }
            else if (comboBoxExAccessLevel.SelectedIndex == 1)
            {
                textBoxXSecret.Enabled = true;
                textBoxXGlobalUnicaseKey.Enabled = comboBoxExSecurityPolicy.SelectedIndex > 0;
                textBoxXGlobalBrocaseKey.Enabled = comboBoxExSecurityPolicy.SelectedIndex > 0;
                textBoxXAuthenticationKey.Enabled = comboBoxExSecurityPolicy.SelectedIndex > 0;
            }
            else if (comboBoxExAccessLevel.SelectedIndex == 2)
            {
                textBoxXSecret.Enabled = false;
                textBoxXGlobalUnicaseKey.Enabled = true;
                textBoxXGlobalBrocaseKey.Enabled = true;
                textBoxXAuthenticationKey.Enabled = true;
            }
        }

        /// <summary>
        /// Load reads this object and OK writes to it. If it is replaced after Load, OK writes into
        /// the new object while the controls still show the old values.
        /// </summary>
        public DeviceBaseSettings BaseSettings
        {
            get { return mBaseSettings; }
            set { mBaseSettings = value; }
        }

        private void InitializeFormInterface()
        {
            // For any other protocol both tabs stay visible, and OK writes nothing back.
            if (mProtocolType == ProtocolType.IEC62056_21)
            {
                // Tabs follow the order given to Tabs.AddRange in InitializeComponent. Index 1 is
                // the security setup tab, so only the password tab remains.
                superTabControlSecuritySetup.Tabs[1].Visible = false;
                // Setting Text selects the item whose name matches the stored level.
                comboBoxExPWDLevel.Text = Enum.GetName(typeof(PasswordLevel), mPasswordLevel);
                textBoxXPassword.Text = BaseSettings.DevicePassword;
            }
            else if (mProtocolType == ProtocolType.IEC62056_53)
            {
                // Index 0 is the password tab, so only the security setup tab remains.
                superTabControlSecuritySetup.Tabs[0].Visible = false;
                // The stored SC value is divided by 16 to get the list index. For example, 32
                // gives index 2, "Encrypted". A value above 63 gives an index past the list and
                // throws.
                comboBoxExSecurityPolicy.SelectedIndex = (int)BaseSettings.SystemGCMAESKeys.GCM_SC / 16;
                // A stored level above 2 is past the three items and throws
                // ArgumentOutOfRangeException.
                comboBoxExAccessLevel.SelectedIndex = (int)BaseSettings.SystemGCMAESKeys.Security_level;
                checkBoxXDedicatedkey.Checked = BaseSettings.SystemGCMAESKeys.UseDedicated;
                // SelectedIndex raises its event only when the index changes, so this call brings
                // the boxes in line even when the stored policy equals the default 0. It runs
                // after the checkbox was set, so with policy None the dedicated key is unchecked
                // again, and OK then saves false.
                comboBoxExSecurityPolicy_SelectedIndexChanged(comboBoxExSecurityPolicy, EventArgs.Empty);
                checkBoxXPreExtablished.Checked = BaseSettings.SystemGCMAESKeys.Pre_established;
                // The secret and the IEC62056_21 password share DevicePassword, so both tabs edit
                // the same stored string.
                textBoxXSecret.Text = BaseSettings.DevicePassword;
                textBoxXGlobalUnicaseKey.Text = BaseSettings.SystemGCMAESKeys.GlobalUnicastKey;
                textBoxXGlobalBrocaseKey.Text = BaseSettings.SystemGCMAESKeys.GlobalBroadcastKey;
                textBoxXAuthenticationKey.Text = BaseSettings.SystemGCMAESKeys.AuthenticationKey;
                integerInputGUKTFC.Value = BaseSettings.SystemGCMAESKeys.Global_unicast_key_FCTx;
                integerInputGUKRFC.Value = BaseSettings.SystemGCMAESKeys.Global_unicast_key_FCRx;
                integerInputGBKRFC.Value = BaseSettings.SystemGCMAESKeys.Global_broadcast_key_FCRx;
            }
        }

        private void FormSecuritySetup_Load(object sender, EventArgs e)
        {
            InitiPWDLevel();
            InitiSecurityPolicy();
            InitiAccessLevel();
            // This must run after the three lists are filled. Setting SelectedIndex on an empty
            // combo throws.
            InitializeFormInterface();
        }

        /// <summary>
        /// This handler is wired only to the three key boxes. The pattern it passes matches either
        /// one digit or a run of capital A to F. How each key press is tested against it is decided
        /// by Helper.TextBox_KeyPress.
        /// </summary>
        private void textBoxX_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.TextBox_KeyPress(e, "^([0-9]|[A-F]*)$");
        }

        /// <summary>
        /// Closing the dialog any other way skips this handler, so the settings object and
        /// PasswordLevel are left as they were.
        /// </summary>
        private void buttonXOK_Click(object sender, EventArgs e)
        {
            if (mProtocolType == ProtocolType.IEC62056_21)
            {
                // The combo is a DropDownList filled from Enum.GetNames, so its text is always a
                // valid name.
                mPasswordLevel = (PasswordLevel)Enum.Parse(typeof(PasswordLevel), comboBoxExPWDLevel.Text);
                // Short passwords are left-padded with zeros to 8 characters, so "123" becomes
                // "00000123". MaxLength keeps the input at 8 or fewer.
                BaseSettings.DevicePassword = textBoxXPassword.Text.PadLeft(8, '0');
            }
            else if (mProtocolType == ProtocolType.IEC62056_53)
            {
                // This is the inverse of the load mapping. For example, index 3 becomes 48, which
                // is 0x30.
                BaseSettings.SystemGCMAESKeys.GCM_SC = (DeviceBaseSettings.GCMAESKeys.SC)((byte)comboBoxExSecurityPolicy.SelectedIndex * 16);
                BaseSettings.SystemGCMAESKeys.Security_level = (DeviceBaseSettings.GCMAESKeys.SecurityLevel)(byte)comboBoxExAccessLevel.SelectedIndex;
                // This flag and the boxes below are written whether or not a handler disabled
                // them. The only forced value is the dedicated key, which is false whenever the
                // policy is None.
                BaseSettings.SystemGCMAESKeys.UseDedicated = checkBoxXDedicatedkey.Checked;
                BaseSettings.SystemGCMAESKeys.Pre_established = checkBoxXPreExtablished.Checked;
                // The secret is stored as typed, with no padding.
                BaseSettings.DevicePassword = textBoxXSecret.Text;
                // Keys are left-padded to 32 hex characters, which is 16 bytes. For example, "ABC"
                // becomes 29 zeros followed by "ABC".
                BaseSettings.SystemGCMAESKeys.GlobalUnicastKey = textBoxXGlobalUnicaseKey.Text.PadLeft(32, '0');
                // An empty key box is saved as 32 zeros.
                BaseSettings.SystemGCMAESKeys.GlobalBroadcastKey = textBoxXGlobalBrocaseKey.Text.PadLeft(32, '0');
                BaseSettings.SystemGCMAESKeys.AuthenticationKey = textBoxXAuthenticationKey.Text.PadLeft(32, '0');
                // The counters are copied as they are. The only bound set on the inputs is
                // MinValue 0 in InitializeComponent.
                BaseSettings.SystemGCMAESKeys.Global_unicast_key_FCTx = integerInputGUKTFC.Value;
                BaseSettings.SystemGCMAESKeys.Global_unicast_key_FCRx = integerInputGUKRFC.Value;
                BaseSettings.SystemGCMAESKeys.Global_broadcast_key_FCRx = integerInputGBKRFC.Value;
            }
            // The caller reads BaseSettings and PasswordLevel after an OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The base form disposes the child controls. This override adds only the components
        /// container, and only when it is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the two tab panels and the OK button, sets MaxLength 8 on the password and
        /// secret boxes and MaxLength 32 on the key boxes, and wires every event handler. The order
        /// passed to Tabs.AddRange fixes Tabs[0] as the password tab and Tabs[1] as the security
        /// setup tab, and InitializeFormInterface relies on that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.superTabControlSecuritySetup = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.textBoxXPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXPassword = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExPWDLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXPasswordLevel = new DevComponents.DotNetBar.LabelX();
            this.superTabItemPassword = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.checkBoxXPreExtablished = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelXFCR = new DevComponents.DotNetBar.LabelX();
            this.integerInputGUKRFC = new DevComponents.Editors.IntegerInput();
            this.integerInputGBKRFC = new DevComponents.Editors.IntegerInput();
            this.integerInputGUKTFC = new DevComponents.Editors.IntegerInput();
            this.labelXFCT = new DevComponents.DotNetBar.LabelX();
            this.labelXValue = new DevComponents.DotNetBar.LabelX();
            this.checkBoxXDedicatedkey = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.textBoxXSecret = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXSecret = new DevComponents.DotNetBar.LabelX();
            this.textBoxXAuthenticationKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXGlobalBrocaseKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXGlobalUnicaseKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXAuthenticationkey = new DevComponents.DotNetBar.LabelX();
            this.labelXGlobalBroadcaseKey = new DevComponents.DotNetBar.LabelX();
            this.labelXGlobalUnicaseKey = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExAccessLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxExSecurityPolicy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelXAccessLevel = new DevComponents.DotNetBar.LabelX();
            this.labelXSecurityPolicy = new DevComponents.DotNetBar.LabelX();
            this.superTabItemGCMKeys = new DevComponents.DotNetBar.SuperTabItem();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlSecuritySetup)).BeginInit();
            this.superTabControlSecuritySetup.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGUKRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGBKRFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGUKTFC)).BeginInit();
            this.SuspendLayout();
            // superTabControlSecuritySetup
            this.superTabControlSecuritySetup.ControlBox.CloseBox.Name = "";
            this.superTabControlSecuritySetup.ControlBox.MenuBox.Name = "";
            this.superTabControlSecuritySetup.ControlBox.Name = "";
            this.superTabControlSecuritySetup.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlSecuritySetup.ControlBox.MenuBox,
            this.superTabControlSecuritySetup.ControlBox.CloseBox});
            this.superTabControlSecuritySetup.Controls.Add(this.superTabControlPanel1);
            this.superTabControlSecuritySetup.Controls.Add(this.superTabControlPanel2);
            this.superTabControlSecuritySetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.superTabControlSecuritySetup.Location = new System.Drawing.Point(0, 0);
            this.superTabControlSecuritySetup.Name = "superTabControlSecuritySetup";
            this.superTabControlSecuritySetup.ReorderTabsEnabled = true;
            this.superTabControlSecuritySetup.SelectedTabFont = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControlSecuritySetup.SelectedTabIndex = 1;
            this.superTabControlSecuritySetup.Size = new System.Drawing.Size(719, 277);
            this.superTabControlSecuritySetup.TabFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.superTabControlSecuritySetup.TabIndex = 0;
            this.superTabControlSecuritySetup.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemPassword,
            this.superTabItemGCMKeys});
            // superTabControlPanel1
            this.superTabControlPanel1.Controls.Add(this.textBoxXPassword);
            this.superTabControlPanel1.Controls.Add(this.labelXPassword);
            this.superTabControlPanel1.Controls.Add(this.comboBoxExPWDLevel);
            this.superTabControlPanel1.Controls.Add(this.labelXPasswordLevel);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 30);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(719, 247);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItemPassword;
            // textBoxXPassword
            this.textBoxXPassword.Border.Class = "TextBoxBorder";
            this.textBoxXPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPassword.Location = new System.Drawing.Point(348, 143);
            this.textBoxXPassword.MaxLength = 8;
            this.textBoxXPassword.Name = "textBoxXPassword";
            this.textBoxXPassword.PreventEnterBeep = true;
            this.textBoxXPassword.Size = new System.Drawing.Size(164, 23);
            this.textBoxXPassword.TabIndex = 3;
            // labelXPassword
            this.labelXPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelXPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPassword.Location = new System.Drawing.Point(213, 141);
            this.labelXPassword.Name = "labelXPassword";
            this.labelXPassword.Size = new System.Drawing.Size(95, 23);
            this.labelXPassword.TabIndex = 2;
            this.labelXPassword.Text = "Password";
            // comboBoxExPWDLevel
            this.comboBoxExPWDLevel.DisplayMember = "Text";
            this.comboBoxExPWDLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExPWDLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExPWDLevel.FormattingEnabled = true;
            this.comboBoxExPWDLevel.ItemHeight = 17;
            this.comboBoxExPWDLevel.Location = new System.Drawing.Point(348, 81);
            this.comboBoxExPWDLevel.Name = "comboBoxExPWDLevel";
            this.comboBoxExPWDLevel.Size = new System.Drawing.Size(164, 23);
            this.comboBoxExPWDLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExPWDLevel.TabIndex = 1;
            // labelXPasswordLevel
            this.labelXPasswordLevel.BackColor = System.Drawing.Color.Transparent;
            this.labelXPasswordLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPasswordLevel.Location = new System.Drawing.Point(213, 81);
            this.labelXPasswordLevel.Name = "labelXPasswordLevel";
            this.labelXPasswordLevel.Size = new System.Drawing.Size(95, 23);
            this.labelXPasswordLevel.TabIndex = 0;
            this.labelXPasswordLevel.Text = "Password Level";
            // superTabItemPassword
            this.superTabItemPassword.AttachedControl = this.superTabControlPanel1;
            this.superTabItemPassword.GlobalItem = false;
            this.superTabItemPassword.Name = "superTabItemPassword";
            this.superTabItemPassword.Text = "Password";
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.checkBoxXPreExtablished);
            this.superTabControlPanel2.Controls.Add(this.labelXFCR);
            this.superTabControlPanel2.Controls.Add(this.integerInputGUKRFC);
            this.superTabControlPanel2.Controls.Add(this.integerInputGBKRFC);
            this.superTabControlPanel2.Controls.Add(this.integerInputGUKTFC);
            this.superTabControlPanel2.Controls.Add(this.labelXFCT);
            this.superTabControlPanel2.Controls.Add(this.labelXValue);
            this.superTabControlPanel2.Controls.Add(this.checkBoxXDedicatedkey);
            this.superTabControlPanel2.Controls.Add(this.textBoxXSecret);
            this.superTabControlPanel2.Controls.Add(this.labelXSecret);
            this.superTabControlPanel2.Controls.Add(this.textBoxXAuthenticationKey);
            this.superTabControlPanel2.Controls.Add(this.textBoxXGlobalBrocaseKey);
            this.superTabControlPanel2.Controls.Add(this.textBoxXGlobalUnicaseKey);
            this.superTabControlPanel2.Controls.Add(this.labelXAuthenticationkey);
            this.superTabControlPanel2.Controls.Add(this.labelXGlobalBroadcaseKey);
            this.superTabControlPanel2.Controls.Add(this.labelXGlobalUnicaseKey);
            this.superTabControlPanel2.Controls.Add(this.comboBoxExAccessLevel);
            this.superTabControlPanel2.Controls.Add(this.comboBoxExSecurityPolicy);
            this.superTabControlPanel2.Controls.Add(this.labelXAccessLevel);
            this.superTabControlPanel2.Controls.Add(this.labelXSecurityPolicy);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 30);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(719, 247);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItemGCMKeys;
            // checkBoxXPreExtablished
            this.checkBoxXPreExtablished.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxXPreExtablished.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXPreExtablished.Location = new System.Drawing.Point(489, 47);
            this.checkBoxXPreExtablished.Name = "checkBoxXPreExtablished";
            this.checkBoxXPreExtablished.Size = new System.Drawing.Size(118, 23);
            this.checkBoxXPreExtablished.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXPreExtablished.TabIndex = 50;
            this.checkBoxXPreExtablished.Text = "Pre-extablished";
            // labelXFCR
            this.labelXFCR.BackColor = System.Drawing.Color.Transparent;
            this.labelXFCR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFCR.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.labelXFCR.Location = new System.Drawing.Point(601, 100);
            this.labelXFCR.Name = "labelXFCR";
            this.labelXFCR.Size = new System.Drawing.Size(111, 23);
            this.labelXFCR.TabIndex = 49;
            this.labelXFCR.Text = "FC Received(↓)";
            // integerInputGUKRFC
            this.integerInputGUKRFC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputGUKRFC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputGUKRFC.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputGUKRFC.Location = new System.Drawing.Point(601, 154);
            this.integerInputGUKRFC.MinValue = 0;
            this.integerInputGUKRFC.Name = "integerInputGUKRFC";
            this.integerInputGUKRFC.ShowUpDown = true;
            this.integerInputGUKRFC.Size = new System.Drawing.Size(109, 23);
            this.integerInputGUKRFC.TabIndex = 48;
            // integerInputGBKRFC
            this.integerInputGBKRFC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputGBKRFC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputGBKRFC.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputGBKRFC.Location = new System.Drawing.Point(601, 183);
            this.integerInputGBKRFC.MinValue = 0;
            this.integerInputGBKRFC.Name = "integerInputGBKRFC";
            this.integerInputGBKRFC.ShowUpDown = true;
            this.integerInputGBKRFC.Size = new System.Drawing.Size(109, 23);
            this.integerInputGBKRFC.TabIndex = 47;
            // integerInputGUKTFC
            this.integerInputGUKTFC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputGUKTFC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputGUKTFC.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputGUKTFC.Location = new System.Drawing.Point(486, 154);
            this.integerInputGUKTFC.MinValue = 0;
            this.integerInputGUKTFC.Name = "integerInputGUKTFC";
            this.integerInputGUKTFC.ShowUpDown = true;
            this.integerInputGUKTFC.Size = new System.Drawing.Size(109, 23);
            this.integerInputGUKTFC.TabIndex = 46;
            // labelXFCT
            this.labelXFCT.BackColor = System.Drawing.Color.Transparent;
            this.labelXFCT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXFCT.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.labelXFCT.Location = new System.Drawing.Point(486, 100);
            this.labelXFCT.Name = "labelXFCT";
            this.labelXFCT.Size = new System.Drawing.Size(109, 23);
            this.labelXFCT.TabIndex = 45;
            this.labelXFCT.Text = "FC Transfer(↓)";
            // labelXValue
            this.labelXValue.BackColor = System.Drawing.Color.Transparent;
            this.labelXValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXValue.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Bold);
            this.labelXValue.Location = new System.Drawing.Point(329, 100);
            this.labelXValue.Name = "labelXValue";
            this.labelXValue.Size = new System.Drawing.Size(53, 23);
            this.labelXValue.TabIndex = 44;
            this.labelXValue.Text = "Value(↓)";
            // checkBoxXDedicatedkey
            this.checkBoxXDedicatedkey.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxXDedicatedkey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxXDedicatedkey.Location = new System.Drawing.Point(489, 18);
            this.checkBoxXDedicatedkey.Name = "checkBoxXDedicatedkey";
            this.checkBoxXDedicatedkey.Size = new System.Drawing.Size(103, 23);
            this.checkBoxXDedicatedkey.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxXDedicatedkey.TabIndex = 43;
            this.checkBoxXDedicatedkey.Text = "Dedicated key";
            // textBoxXSecret
            this.textBoxXSecret.Border.Class = "TextBoxBorder";
            this.textBoxXSecret.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXSecret.Location = new System.Drawing.Point(236, 125);
            this.textBoxXSecret.MaxLength = 8;
            this.textBoxXSecret.Name = "textBoxXSecret";
            this.textBoxXSecret.PreventEnterBeep = true;
            this.textBoxXSecret.Size = new System.Drawing.Size(244, 23);
            this.textBoxXSecret.TabIndex = 42;
            this.textBoxXSecret.Text = "12345678";
            // labelXSecret
            this.labelXSecret.BackColor = System.Drawing.Color.Transparent;
            this.labelXSecret.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSecret.Location = new System.Drawing.Point(12, 125);
            this.labelXSecret.Name = "labelXSecret";
            this.labelXSecret.Size = new System.Drawing.Size(226, 23);
            this.labelXSecret.TabIndex = 41;
            this.labelXSecret.Text = "Secret (LLS-Password) (ASCII)";
            // textBoxXAuthenticationKey
            this.textBoxXAuthenticationKey.Border.Class = "TextBoxBorder";
            this.textBoxXAuthenticationKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXAuthenticationKey.Location = new System.Drawing.Point(236, 212);
            this.textBoxXAuthenticationKey.MaxLength = 32;
            this.textBoxXAuthenticationKey.Name = "textBoxXAuthenticationKey";
            this.textBoxXAuthenticationKey.PreventEnterBeep = true;
            this.textBoxXAuthenticationKey.Size = new System.Drawing.Size(244, 23);
            this.textBoxXAuthenticationKey.TabIndex = 40;
            this.textBoxXAuthenticationKey.Text = "D0D1D2D3D4D5D6D7D8D9DADBDCDDDEDF";
            this.textBoxXAuthenticationKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX_KeyPress);
            // textBoxXGlobalBrocaseKey
            this.textBoxXGlobalBrocaseKey.Border.Class = "TextBoxBorder";
            this.textBoxXGlobalBrocaseKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXGlobalBrocaseKey.Location = new System.Drawing.Point(236, 183);
            this.textBoxXGlobalBrocaseKey.MaxLength = 32;
            this.textBoxXGlobalBrocaseKey.Name = "textBoxXGlobalBrocaseKey";
            this.textBoxXGlobalBrocaseKey.PreventEnterBeep = true;
            this.textBoxXGlobalBrocaseKey.Size = new System.Drawing.Size(244, 23);
            this.textBoxXGlobalBrocaseKey.TabIndex = 39;
            this.textBoxXGlobalBrocaseKey.Text = "0F0E0D0C0B0A09080706050403020100";
            this.textBoxXGlobalBrocaseKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX_KeyPress);
            // textBoxXGlobalUnicaseKey
            this.textBoxXGlobalUnicaseKey.Border.Class = "TextBoxBorder";
            this.textBoxXGlobalUnicaseKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXGlobalUnicaseKey.Location = new System.Drawing.Point(236, 154);
            this.textBoxXGlobalUnicaseKey.MaxLength = 32;
            this.textBoxXGlobalUnicaseKey.Name = "textBoxXGlobalUnicaseKey";
            this.textBoxXGlobalUnicaseKey.PreventEnterBeep = true;
            this.textBoxXGlobalUnicaseKey.Size = new System.Drawing.Size(244, 23);
            this.textBoxXGlobalUnicaseKey.TabIndex = 38;
            this.textBoxXGlobalUnicaseKey.Text = "000102030405060708090A0B0C0D0E0F";
            this.textBoxXGlobalUnicaseKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX_KeyPress);
            // labelXAuthenticationkey
            this.labelXAuthenticationkey.BackColor = System.Drawing.Color.Transparent;
            this.labelXAuthenticationkey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXAuthenticationkey.Location = new System.Drawing.Point(12, 212);
            this.labelXAuthenticationkey.Name = "labelXAuthenticationkey";
            this.labelXAuthenticationkey.Size = new System.Drawing.Size(226, 23);
            this.labelXAuthenticationkey.TabIndex = 37;
            this.labelXAuthenticationkey.Text = "Authentication Key (GCM-Keys) (Hex)";
            // labelXGlobalBroadcaseKey
            this.labelXGlobalBroadcaseKey.BackColor = System.Drawing.Color.Transparent;
            this.labelXGlobalBroadcaseKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXGlobalBroadcaseKey.Location = new System.Drawing.Point(12, 183);
            this.labelXGlobalBroadcaseKey.Name = "labelXGlobalBroadcaseKey";
            this.labelXGlobalBroadcaseKey.Size = new System.Drawing.Size(226, 23);
            this.labelXGlobalBroadcaseKey.TabIndex = 36;
            this.labelXGlobalBroadcaseKey.Text = "Global Broadcase Key (GCM-Keys) (Hex)";
            // labelXGlobalUnicaseKey
            this.labelXGlobalUnicaseKey.BackColor = System.Drawing.Color.Transparent;
            this.labelXGlobalUnicaseKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXGlobalUnicaseKey.Location = new System.Drawing.Point(12, 154);
            this.labelXGlobalUnicaseKey.Name = "labelXGlobalUnicaseKey";
            this.labelXGlobalUnicaseKey.Size = new System.Drawing.Size(226, 23);
            this.labelXGlobalUnicaseKey.TabIndex = 35;
            this.labelXGlobalUnicaseKey.Text = "Global Unicase Key (GCM-Keys) (Hex)";
            // comboBoxExAccessLevel
            this.comboBoxExAccessLevel.DisplayMember = "Text";
            this.comboBoxExAccessLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExAccessLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExAccessLevel.FormattingEnabled = true;
            this.comboBoxExAccessLevel.ItemHeight = 17;
            this.comboBoxExAccessLevel.Location = new System.Drawing.Point(115, 47);
            this.comboBoxExAccessLevel.Name = "comboBoxExAccessLevel";
            this.comboBoxExAccessLevel.Size = new System.Drawing.Size(365, 23);
            this.comboBoxExAccessLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExAccessLevel.TabIndex = 34;
            this.comboBoxExAccessLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxExAccessLevel_SelectedIndexChanged);
            // comboBoxExSecurityPolicy
            this.comboBoxExSecurityPolicy.DisplayMember = "Text";
            this.comboBoxExSecurityPolicy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExSecurityPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExSecurityPolicy.FormattingEnabled = true;
            this.comboBoxExSecurityPolicy.ItemHeight = 17;
            this.comboBoxExSecurityPolicy.Location = new System.Drawing.Point(115, 18);
            this.comboBoxExSecurityPolicy.Name = "comboBoxExSecurityPolicy";
            this.comboBoxExSecurityPolicy.Size = new System.Drawing.Size(365, 23);
            this.comboBoxExSecurityPolicy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExSecurityPolicy.TabIndex = 33;
            this.comboBoxExSecurityPolicy.SelectedIndexChanged += new System.EventHandler(this.comboBoxExSecurityPolicy_SelectedIndexChanged);
            // labelXAccessLevel
            this.labelXAccessLevel.BackColor = System.Drawing.Color.Transparent;
            this.labelXAccessLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXAccessLevel.Location = new System.Drawing.Point(13, 47);
            this.labelXAccessLevel.Name = "labelXAccessLevel";
            this.labelXAccessLevel.Size = new System.Drawing.Size(97, 23);
            this.labelXAccessLevel.TabIndex = 32;
            this.labelXAccessLevel.Text = "Access Level";
            // labelXSecurityPolicy
            this.labelXSecurityPolicy.BackColor = System.Drawing.Color.Transparent;
            this.labelXSecurityPolicy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXSecurityPolicy.Location = new System.Drawing.Point(13, 18);
            this.labelXSecurityPolicy.Name = "labelXSecurityPolicy";
            this.labelXSecurityPolicy.Size = new System.Drawing.Size(97, 23);
            this.labelXSecurityPolicy.TabIndex = 31;
            this.labelXSecurityPolicy.Text = "Security Policy";
            // superTabItemGCMKeys
            this.superTabItemGCMKeys.AttachedControl = this.superTabControlPanel2;
            this.superTabItemGCMKeys.GlobalItem = false;
            this.superTabItemGCMKeys.Name = "superTabItemGCMKeys";
            this.superTabItemGCMKeys.Text = "Security Setup";
            // buttonXOK
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(320, 283);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 1;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // FormSecuritySetup
            this.ClientSize = new System.Drawing.Size(719, 311);
            this.Controls.Add(this.buttonXOK);
            this.Controls.Add(this.superTabControlSecuritySetup);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSecuritySetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormSecuritySetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlSecuritySetup)).EndInit();
            this.superTabControlSecuritySetup.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGUKRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGBKRFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputGUKTFC)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
