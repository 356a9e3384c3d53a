/*
 * A modal dialog that edits an existing meter record or fills in a new one, covering meter number,
 * customer name, address and meter type. The mode is fixed by the constructor. For EDIT, the
 * caller assigns CurrentMeterInfo before the form loads so Load can copy its fields into the
 * controls. Load fills the type list from the MeterType enum names. OK checks the number and type,
 * writes trimmed values back into the held record, returns DialogResult.OK and closes; a failed
 * check leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BraveDor.UI.Support;
using BraveDor.UI.UIOthers.EcuadorReader;
using BraveDor.Common;
using BraveDor.Language;
namespace BraveDor.UI.UIOthers.EcuadorManagement
{
    public class FormUserAssetInfo : OfficeForm
    {
        public enum FormStyle
        {
            EDIT,
            ADD
        }
        /// <summary>
        /// The constructor always overwrites this default, so only the value passed there matters.
        /// </summary>
        private FormStyle mCurrentStyle = FormStyle.EDIT;
        /// <summary>
        /// The record is edited in place on OK, so a caller that assigned CurrentMeterInfo sees the
        /// changes in its own instance.
        /// </summary>
        private MeterInfo mCurrentMeterInfo = new MeterInfo();
        /// <summary>
        /// There is no setter for the mode, so a dialog stays in the mode it was created with.
        /// </summary>
        public FormUserAssetInfo(FormStyle pFormStyle)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control already exists when the form is
            // handed over.
            UIGlobal.InitiMultiLanguages(this);
            this.mCurrentStyle = pFormStyle;
        }
        /// <summary>
        /// Read by Load, so assigning it after the form has loaded changes nothing on screen. In
        /// ADD the default empty record is the one filled on OK.
        /// </summary>
        public MeterInfo CurrentMeterInfo
        {
            get { return mCurrentMeterInfo; }
            set { mCurrentMeterInfo = value; }
        }

        private void InitiComboBox()
        {
            //device Type
            this.comboBoxExMeterType.Items.Clear();
            // GetNames returns names ordered by their underlying value, so the item order here is
            // what the index cast on OK depends on.
            this.comboBoxExMeterType.Items.AddRange(Enum.GetNames(typeof(MeterInfo.MeterType)));
        }

        private void FormUserAssetInfo_Load(object sender, EventArgs e)
        {
            // The combo must be filled before its Text is set below, or there is no item for the
            // name to match.
            this.InitiComboBox();
            // In ADD the text boxes stay blank and the combo has no selection, so the user must
            // pick a type before OK succeeds.
            if (this.mCurrentStyle == FormStyle.EDIT)
            {
                this.textBoxXMeterNo.Text = this.mCurrentMeterInfo.MeterNo;
                this.textBoxXName.Text = this.mCurrentMeterInfo.CustomerName;
                this.textBoxXAddress.Text = this.mCurrentMeterInfo.CustomerAddress;
                // In a DropDownList combo, setting Text selects the item with that exact name.
                // Here that is the enum name produced by ToString.
                this.comboBoxExMeterType.Text = this.mCurrentMeterInfo.Type.ToString();
            }
        }

        private void textBoxXMeterNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The pattern accepts zero or more digits only.
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            // This tests the untrimmed text, while the stored value is trimmed.
            if (String.IsNullOrEmpty(this.textBoxXMeterNo.Text))
            {
                // Returning here leaves DialogResult unset and the form open, so the user can
                // correct the field and press OK again.
                MessageBox.Show(LanguageService.GetLanguageMsgString("Meter No can not be empty!"),
                    LanguageService.GetLanguageMsgString("Error Info"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.comboBoxExMeterType.SelectedIndex < 0)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Meter Type can not be empty!"),
                    LanguageService.GetLanguageMsgString("Error Info"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.mCurrentMeterInfo.MeterNo = this.textBoxXMeterNo.Text.Trim();
            this.mCurrentMeterInfo.CustomerName = this.textBoxXName.Text.Trim();
            this.mCurrentMeterInfo.CustomerAddress = this.textBoxXAddress.Text.Trim();
            // The cast relies on item i being the enum name whose value is i. That holds only
            // while MeterType values run 0, 1, 2… in declaration order. With nothing selected, as
            // at the start of ADD, SelectedIndex is -1, which is rejected above.
            this.mCurrentMeterInfo.Type = (MeterInfo.MeterType)this.comboBoxExMeterType.SelectedIndex;
            // A caller using ShowDialog receives OK only on this path, which is its sign that the
            // record now holds the entered values.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabelMeter;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private System.Windows.Forms.PictureBox pictureBoxUser;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabelAddress;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabelName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXMeterNo;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExMeterType;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabelMeterType;

        /// <summary>
        /// Releases the designer container when it is present, then lets the base form dispose its
        /// controls.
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
        /// Designer layout code. MaxLength caps the meter number at 20, the name at 200 and the
        /// address at 400 characters. This method also wires the Load, KeyPress and Click handlers
        /// above. The label texts use DotNetBar markup tags for size, italics and colour.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserAssetInfo));
            this.reflectionLabelMeter = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.textBoxXMeterNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxXAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.pictureBoxUser = new System.Windows.Forms.PictureBox();
            this.reflectionLabelAddress = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabelName = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.reflectionLabelMeterType = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.comboBoxExMeterType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).BeginInit();
            this.SuspendLayout();
            // 
            // reflectionLabelMeter
            // 
            this.reflectionLabelMeter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabelMeter.Location = new System.Drawing.Point(4, 70);
            this.reflectionLabelMeter.Name = "reflectionLabelMeter";
            this.reflectionLabelMeter.Size = new System.Drawing.Size(201, 53);
            this.reflectionLabelMeter.TabIndex = 5;
            this.reflectionLabelMeter.Text = "<b><font size=\"+6\"><i>Customer</i><font color=\"#B02B2C\"> Meter No.</font></font></b>";
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // textBoxXMeterNo
            // 
            this.textBoxXMeterNo.Border.Class = "TextBoxBorder";
            this.textBoxXMeterNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.highlighter1.SetHighlightColor(this.textBoxXMeterNo, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
            this.highlighter1.SetHighlightOnFocus(this.textBoxXMeterNo, true);
            this.textBoxXMeterNo.Location = new System.Drawing.Point(224, 87);
            this.textBoxXMeterNo.MaxLength = 20;
            this.textBoxXMeterNo.Name = "textBoxXMeterNo";
            this.textBoxXMeterNo.PreventEnterBeep = true;
            this.textBoxXMeterNo.Size = new System.Drawing.Size(187, 23);
            this.textBoxXMeterNo.TabIndex = 13;
            this.textBoxXMeterNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXMeterNo_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.comboBoxExMeterType);
            this.panelEx1.Controls.Add(this.reflectionLabelMeterType);
            this.panelEx1.Controls.Add(this.textBoxXMeterNo);
            this.panelEx1.Controls.Add(this.textBoxXAddress);
            this.panelEx1.Controls.Add(this.textBoxXName);
            this.panelEx1.Controls.Add(this.buttonXOK);
            this.panelEx1.Controls.Add(this.pictureBoxUser);
            this.panelEx1.Controls.Add(this.reflectionLabelAddress);
            this.panelEx1.Controls.Add(this.reflectionLabelName);
            this.panelEx1.Controls.Add(this.reflectionLabelMeter);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(570, 294);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            // 
            // textBoxXAddress
            // 
            this.textBoxXAddress.Border.Class = "TextBoxBorder";
            this.textBoxXAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXAddress.Location = new System.Drawing.Point(224, 202);
            this.textBoxXAddress.MaxLength = 400;
            this.textBoxXAddress.Multiline = true;
            this.textBoxXAddress.Name = "textBoxXAddress";
            this.textBoxXAddress.PreventEnterBeep = true;
            this.textBoxXAddress.Size = new System.Drawing.Size(187, 83);
            this.textBoxXAddress.TabIndex = 12;
            // 
            // textBoxXName
            // 
            this.textBoxXName.Border.Class = "TextBoxBorder";
            this.textBoxXName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXName.Location = new System.Drawing.Point(224, 145);
            this.textBoxXName.MaxLength = 200;
            this.textBoxXName.Name = "textBoxXName";
            this.textBoxXName.PreventEnterBeep = true;
            this.textBoxXName.Size = new System.Drawing.Size(187, 23);
            this.textBoxXName.TabIndex = 11;
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonXOK.Image")));
            this.buttonXOK.Location = new System.Drawing.Point(458, 205);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(100, 80);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 10;
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // pictureBoxUser
            // 
            this.pictureBoxUser.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxUser.ErrorImage = null;
            this.pictureBoxUser.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUser.Image")));
            this.pictureBoxUser.InitialImage = null;
            this.pictureBoxUser.Location = new System.Drawing.Point(427, 3);
            this.pictureBoxUser.Name = "pictureBoxUser";
            this.pictureBoxUser.Size = new System.Drawing.Size(140, 140);
            this.pictureBoxUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUser.TabIndex = 9;
            this.pictureBoxUser.TabStop = false;
            // 
            // reflectionLabelAddress
            // 
            this.reflectionLabelAddress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabelAddress.Location = new System.Drawing.Point(4, 188);
            this.reflectionLabelAddress.Name = "reflectionLabelAddress";
            this.reflectionLabelAddress.Size = new System.Drawing.Size(192, 53);
            this.reflectionLabelAddress.TabIndex = 8;
            this.reflectionLabelAddress.Text = "<b><font size=\"+6\"><i>Customer</i><font color=\"#B02B2C\"> Address</font></font></b>";
            // 
            // reflectionLabelName
            // 
            this.reflectionLabelName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabelName.Location = new System.Drawing.Point(4, 129);
            this.reflectionLabelName.Name = "reflectionLabelName";
            this.reflectionLabelName.Size = new System.Drawing.Size(192, 53);
            this.reflectionLabelName.TabIndex = 7;
            this.reflectionLabelName.Text = "<b><font size=\"+6\"><i>Customer</i><font color=\"#B02B2C\"> Name</font></font></b>";
            // 
            // reflectionLabelMeterType
            // 
            this.reflectionLabelMeterType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabelMeterType.Location = new System.Drawing.Point(4, 12);
            this.reflectionLabelMeterType.Name = "reflectionLabelMeterType";
            this.reflectionLabelMeterType.Size = new System.Drawing.Size(214, 53);
            this.reflectionLabelMeterType.TabIndex = 14;
            this.reflectionLabelMeterType.Text = "<b><font size=\"+6\"><i>Customer</i><font color=\"#B02B2C\"> Meter Type</font></font></b>";
            // 
            // comboBoxExMeterType
            // 
            this.comboBoxExMeterType.DisplayMember = "Text";
            this.comboBoxExMeterType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExMeterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExMeterType.FormattingEnabled = true;
            this.comboBoxExMeterType.ItemHeight = 17;
            this.comboBoxExMeterType.Location = new System.Drawing.Point(224, 28);
            this.comboBoxExMeterType.Name = "comboBoxExMeterType";
            this.comboBoxExMeterType.Size = new System.Drawing.Size(187, 23);
            this.comboBoxExMeterType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExMeterType.TabIndex = 15;
            // 
            // FormUserAssetInfo
            // 
            this.ClientSize = new System.Drawing.Size(570, 294);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserAssetInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Asset Info";
            this.Load += new System.EventHandler(this.FormUserAssetInfo_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
