/*
 * Lets the user edit a COSEMSchemeCommon through a fixed dialog of fifteen text boxes: eight
 * signed scalers and seven whole-number limits. On Load the form copies the held object's values
 * into the boxes as text. On OK it parses each box back and writes it to the same object in the
 * order shown, then closes with DialogResult.OK. If any conversion throws, a localized error box
 * appears and the dialog stays open. Fields written before the failing box keep their new values.
 * Callers should assign SchemeCommon before showing the form, because Load reads it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.Language;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOBIS
{
    public class FormCommonsEdit : Office2007Form
    {
        #region Constructor

        public FormCommonsEdit()
        {
            // Builds the controls and wires the KeyPress, Click and Load handlers, so it has to
            // run before anything reads or writes the text boxes.
            InitializeComponent();

            //Initializing multi language.
            UIGlobal.InitiMultiLanguages(this);
        }

        #endregion

        #region Member

        /// <summary>
        /// Starts as a fresh instance so that Load and OK still work when the caller never sets
        /// SchemeCommon. Both handlers read and write whichever instance is held here when they
        /// run.
        /// </summary>
        private COSEMSchemeCommon mSchemeCommon = new COSEMSchemeCommon();
        public COSEMSchemeCommon SchemeCommon
        {
            get
            {
                return mSchemeCommon;
            }
            set
            {
                mSchemeCommon = value;
            }
        }

        #endregion

        #region Control event

        /// <summary>
        /// Shared by all eight scaler boxes. The pattern matches either a single digit or a run of
        /// zero or more hyphens, including the empty string; Helper.TextBox_KeyPress decides how
        /// that applies to the pressed key.
        /// </summary>
        private void textBoxXEnergyScaler_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.TextBox_KeyPress(e, "^([0-9]|-*)$");
        }

        /// <summary>
        /// Shared by the seven boxes in the max-number group. The pattern matches only digits, so
        /// no sign can be typed, and MaxLength 3 caps the text at 999.
        /// </summary>
        private void textBoxMaxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Attached to the form's Load event. Each value becomes text through ToString, so a scaler
        /// of -3 shows as "-3".
        /// </summary>
        private void FormScalerEdit_Load(object sender, EventArgs e)
        {
            textBoxXEnergyScaler.Text = mSchemeCommon.EnergyScaler.ToString();
            textBoxXDemandScaler.Text = mSchemeCommon.DemandScaler.ToString();
            textBoxXInstantValueScaler.Text = mSchemeCommon.InstantScaler.ToString();
            textBoxXPowerScaler.Text = mSchemeCommon.PowerScaler.ToString();
            textBoxXMeasurementThresholdScaler.Text = mSchemeCommon.MeasurementThresholdScaler.ToString();
            textBoxXTimeAndCounterScaler.Text = mSchemeCommon.TimeCounterScaler.ToString();
            textBoxXStepPriceScaler.Text = mSchemeCommon.StepPriceScaler.ToString();
            textBoxXStepPowerScaler.Text = mSchemeCommon.StepPowerScaler.ToString();

            textBoxXMaxDayScheduleNumber.Text = mSchemeCommon.MaxDayScheduleNumber.ToString();
            textBoxXMaxDayTableNumber.Text = mSchemeCommon.MaxDayTableNumber.ToString();
            textBoxXMaxWeekTableNumber.Text = mSchemeCommon.MaxWeekTableNumber.ToString();
            textBoxXMaxSeasonTableNumber.Text = mSchemeCommon.MaxSeasonTableNumber.ToString();
            textBoxXMaxSpecialDayNumber.Text = mSchemeCommon.MaxSpecialDaysNumber.ToString();

            textBoxXMeterNoLength.Text = mSchemeCommon.MeterNoLength.ToString();
            textBoxXTariffNumber.Text = mSchemeCommon.TariffNumber.ToString();
        }

        /// <summary>
        /// Every conversion can throw: empty text gives a FormatException, and a scaler outside
        /// -128..127 gives an OverflowException. For example, "200" typed into a three-character
        /// scaler box ends up in the catch below.
        /// </summary>
        private void buttonXOK_Click(object sender, EventArgs e)
        {
            try
            {
                mSchemeCommon.EnergyScaler = Convert.ToSByte(textBoxXEnergyScaler.Text);
                mSchemeCommon.DemandScaler = Convert.ToSByte(textBoxXDemandScaler.Text);
                mSchemeCommon.InstantScaler = Convert.ToSByte(textBoxXInstantValueScaler.Text);
                mSchemeCommon.PowerScaler = Convert.ToSByte(textBoxXPowerScaler.Text);
                mSchemeCommon.MeasurementThresholdScaler = Convert.ToSByte(textBoxXMeasurementThresholdScaler.Text);
                mSchemeCommon.TimeCounterScaler = Convert.ToSByte(textBoxXTimeAndCounterScaler.Text);
                mSchemeCommon.StepPriceScaler = Convert.ToSByte(textBoxXStepPriceScaler.Text);
                mSchemeCommon.StepPowerScaler = Convert.ToSByte(textBoxXStepPowerScaler.Text);

                // These boxes accept digits only and at most three characters, so any text that
                // parses gives a value from 0 to 999 and cannot overflow Int32.
                mSchemeCommon.MaxDayScheduleNumber = Convert.ToInt32(textBoxXMaxDayScheduleNumber.Text);
                mSchemeCommon.MaxDayTableNumber = Convert.ToInt32(textBoxXMaxDayTableNumber.Text);
                mSchemeCommon.MaxWeekTableNumber = Convert.ToInt32(textBoxXMaxWeekTableNumber.Text);
                mSchemeCommon.MaxSeasonTableNumber = Convert.ToInt32(textBoxXMaxSeasonTableNumber.Text);
                mSchemeCommon.MaxSpecialDaysNumber = Convert.ToInt32(textBoxXMaxSpecialDayNumber.Text);

                mSchemeCommon.MeterNoLength = Convert.ToInt32(textBoxXMeterNoLength.Text);
                mSchemeCommon.TariffNumber = Convert.ToInt32(textBoxXTariffNumber.Text);

                // DialogResult is set before Close so that a ShowDialog caller receives OK. That
                // value is reached only when all fifteen conversions succeed.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                // Catches every exception without telling them apart. The text and caption come
                // from LanguageService, and the form remains open so the user can correct the box.
                MessageBox.Show(LanguageService.GetLanguageMsgString("Error!!!"),LanguageService.GetLanguageMsgString("Error Info"));
            }
        }

        #endregion

        #region Initialize Component of the Dialog

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-generated component container is disposed only on an explicit Dispose
            // call and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private IContainer components;
        private GroupPanel groupPanelScaler;
        private LabelX labelXEnergyScaler;
        private TextBoxX textBoxXEnergyScaler;
        private LabelX labelXDemandScaler;
        private TextBoxX textBoxXDemandScaler;
        private LabelX labelXInstantValueScaler;
        private LabelX labelXPowerScaler;
        private TextBoxX textBoxXInstantValueScaler;
        private TextBoxX textBoxXPowerScaler;
        private LabelX labelXMeasurementThresholdScaler;
        private TextBoxX textBoxXMeasurementThresholdScaler;
        private ButtonX buttonXOK;
        private GroupPanel groupPanelMaxNumber;
        private TextBoxX textBoxXMaxSpecialDayNumber;
        private LabelX labelXMaxSpecialDayNumber;
        private TextBoxX textBoxXMaxSeasonTableNumber;
        private LabelX labelXMaxSeasonTableNumber;
        private TextBoxX textBoxXMaxWeekTableNumber;
        private LabelX labelXMaxWeekTableNumber;
        private TextBoxX textBoxXMaxDayTableNumber;
        private LabelX labelXMaxDayTableNumber;
        private TextBoxX textBoxXMaxDayScheduleNumber;
        private LabelX labelXMaxDayScheduleNumber;
        private LabelX labelXMeterNoLength;
        private TextBoxX textBoxXMeterNoLength;
        private LabelX labelXTariffNumber;
        private TextBoxX textBoxXTariffNumber;
        private TextBoxX textBoxXTimeAndCounterScaler;
        private LabelX labelXTimeAndCounterScaler;
        private TextBoxX textBoxXStepPriceScaler;
        private LabelX labelXStepPriceScaler;
        private TextBoxX textBoxXStepPowerScaler;
        private LabelX labelXStepPowerScaler;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanelScaler = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXTimeAndCounterScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXTimeAndCounterScaler = new DevComponents.DotNetBar.LabelX();
            this.textBoxXMeasurementThresholdScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMeasurementThresholdScaler = new DevComponents.DotNetBar.LabelX();
            this.textBoxXPowerScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXPowerScaler = new DevComponents.DotNetBar.LabelX();
            this.textBoxXInstantValueScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXInstantValueScaler = new DevComponents.DotNetBar.LabelX();
            this.textBoxXDemandScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXDemandScaler = new DevComponents.DotNetBar.LabelX();
            this.textBoxXEnergyScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXEnergyScaler = new DevComponents.DotNetBar.LabelX();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelMaxNumber = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxXTariffNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXTariffNumber = new DevComponents.DotNetBar.LabelX();
            this.textBoxXMeterNoLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMeterNoLength = new DevComponents.DotNetBar.LabelX();
            this.textBoxXMaxSpecialDayNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMaxSpecialDayNumber = new DevComponents.DotNetBar.LabelX();
            this.textBoxXMaxSeasonTableNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMaxSeasonTableNumber = new DevComponents.DotNetBar.LabelX();
            this.textBoxXMaxWeekTableNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMaxWeekTableNumber = new DevComponents.DotNetBar.LabelX();
            this.textBoxXMaxDayTableNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMaxDayTableNumber = new DevComponents.DotNetBar.LabelX();
            this.textBoxXMaxDayScheduleNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXMaxDayScheduleNumber = new DevComponents.DotNetBar.LabelX();
            this.labelXStepPriceScaler = new DevComponents.DotNetBar.LabelX();
            this.textBoxXStepPriceScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXStepPowerScaler = new DevComponents.DotNetBar.LabelX();
            this.textBoxXStepPowerScaler = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelScaler.SuspendLayout();
            this.groupPanelMaxNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelScaler
            // 
            this.groupPanelScaler.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelScaler.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelScaler.Controls.Add(this.textBoxXStepPowerScaler);
            this.groupPanelScaler.Controls.Add(this.labelXStepPowerScaler);
            this.groupPanelScaler.Controls.Add(this.textBoxXStepPriceScaler);
            this.groupPanelScaler.Controls.Add(this.labelXStepPriceScaler);
            this.groupPanelScaler.Controls.Add(this.textBoxXTimeAndCounterScaler);
            this.groupPanelScaler.Controls.Add(this.labelXTimeAndCounterScaler);
            this.groupPanelScaler.Controls.Add(this.textBoxXMeasurementThresholdScaler);
            this.groupPanelScaler.Controls.Add(this.labelXMeasurementThresholdScaler);
            this.groupPanelScaler.Controls.Add(this.textBoxXPowerScaler);
            this.groupPanelScaler.Controls.Add(this.labelXPowerScaler);
            this.groupPanelScaler.Controls.Add(this.textBoxXInstantValueScaler);
            this.groupPanelScaler.Controls.Add(this.labelXInstantValueScaler);
            this.groupPanelScaler.Controls.Add(this.textBoxXDemandScaler);
            this.groupPanelScaler.Controls.Add(this.labelXDemandScaler);
            this.groupPanelScaler.Controls.Add(this.textBoxXEnergyScaler);
            this.groupPanelScaler.Controls.Add(this.labelXEnergyScaler);
            this.groupPanelScaler.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelScaler.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelScaler.Location = new System.Drawing.Point(0, 0);
            this.groupPanelScaler.Name = "groupPanelScaler";
            this.groupPanelScaler.Size = new System.Drawing.Size(375, 272);
            // 
            // 
            // 
            this.groupPanelScaler.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelScaler.Style.BackColorGradientAngle = 90;
            this.groupPanelScaler.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelScaler.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaler.Style.BorderBottomWidth = 1;
            this.groupPanelScaler.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelScaler.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaler.Style.BorderLeftWidth = 1;
            this.groupPanelScaler.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaler.Style.BorderRightWidth = 1;
            this.groupPanelScaler.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaler.Style.BorderTopWidth = 1;
            this.groupPanelScaler.Style.CornerDiameter = 4;
            this.groupPanelScaler.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelScaler.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelScaler.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelScaler.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelScaler.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelScaler.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelScaler.TabIndex = 0;
            this.groupPanelScaler.Text = "Default scalers";
            // 
            // textBoxXTimeAndCounterScaler
            // 
            this.textBoxXTimeAndCounterScaler.Border.Class = "TextBoxBorder";
            this.textBoxXTimeAndCounterScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXTimeAndCounterScaler.Location = new System.Drawing.Point(203, 155);
            this.textBoxXTimeAndCounterScaler.MaxLength = 3;
            this.textBoxXTimeAndCounterScaler.Name = "textBoxXTimeAndCounterScaler";
            this.textBoxXTimeAndCounterScaler.PreventEnterBeep = true;
            this.textBoxXTimeAndCounterScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXTimeAndCounterScaler.TabIndex = 11;
            this.textBoxXTimeAndCounterScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // labelXTimeAndCounterScaler
            // 
            this.labelXTimeAndCounterScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXTimeAndCounterScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTimeAndCounterScaler.Location = new System.Drawing.Point(10, 155);
            this.labelXTimeAndCounterScaler.Name = "labelXTimeAndCounterScaler";
            this.labelXTimeAndCounterScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXTimeAndCounterScaler.TabIndex = 10;
            this.labelXTimeAndCounterScaler.Text = "Time and counter scaler";
            // 
            // textBoxXMeasurementThresholdScaler
            // 
            this.textBoxXMeasurementThresholdScaler.Border.Class = "TextBoxBorder";
            this.textBoxXMeasurementThresholdScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMeasurementThresholdScaler.Location = new System.Drawing.Point(203, 125);
            this.textBoxXMeasurementThresholdScaler.MaxLength = 3;
            this.textBoxXMeasurementThresholdScaler.Name = "textBoxXMeasurementThresholdScaler";
            this.textBoxXMeasurementThresholdScaler.PreventEnterBeep = true;
            this.textBoxXMeasurementThresholdScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXMeasurementThresholdScaler.TabIndex = 9;
            this.textBoxXMeasurementThresholdScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // labelXMeasurementThresholdScaler
            // 
            this.labelXMeasurementThresholdScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXMeasurementThresholdScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMeasurementThresholdScaler.Location = new System.Drawing.Point(10, 125);
            this.labelXMeasurementThresholdScaler.Name = "labelXMeasurementThresholdScaler";
            this.labelXMeasurementThresholdScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXMeasurementThresholdScaler.TabIndex = 8;
            this.labelXMeasurementThresholdScaler.Text = "Measurement threshold scaler";
            // 
            // textBoxXPowerScaler
            // 
            this.textBoxXPowerScaler.Border.Class = "TextBoxBorder";
            this.textBoxXPowerScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXPowerScaler.Location = new System.Drawing.Point(203, 95);
            this.textBoxXPowerScaler.MaxLength = 3;
            this.textBoxXPowerScaler.Name = "textBoxXPowerScaler";
            this.textBoxXPowerScaler.PreventEnterBeep = true;
            this.textBoxXPowerScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXPowerScaler.TabIndex = 7;
            this.textBoxXPowerScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // labelXPowerScaler
            // 
            this.labelXPowerScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXPowerScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPowerScaler.Location = new System.Drawing.Point(10, 95);
            this.labelXPowerScaler.Name = "labelXPowerScaler";
            this.labelXPowerScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXPowerScaler.TabIndex = 6;
            this.labelXPowerScaler.Text = "Power scaler";
            // 
            // textBoxXInstantValueScaler
            // 
            this.textBoxXInstantValueScaler.Border.Class = "TextBoxBorder";
            this.textBoxXInstantValueScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXInstantValueScaler.Location = new System.Drawing.Point(203, 65);
            this.textBoxXInstantValueScaler.MaxLength = 3;
            this.textBoxXInstantValueScaler.Name = "textBoxXInstantValueScaler";
            this.textBoxXInstantValueScaler.PreventEnterBeep = true;
            this.textBoxXInstantValueScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXInstantValueScaler.TabIndex = 5;
            this.textBoxXInstantValueScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // labelXInstantValueScaler
            // 
            this.labelXInstantValueScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXInstantValueScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXInstantValueScaler.Location = new System.Drawing.Point(10, 65);
            this.labelXInstantValueScaler.Name = "labelXInstantValueScaler";
            this.labelXInstantValueScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXInstantValueScaler.TabIndex = 4;
            this.labelXInstantValueScaler.Text = "Instant value scaler";
            // 
            // textBoxXDemandScaler
            // 
            this.textBoxXDemandScaler.Border.Class = "TextBoxBorder";
            this.textBoxXDemandScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXDemandScaler.Location = new System.Drawing.Point(203, 35);
            this.textBoxXDemandScaler.MaxLength = 3;
            this.textBoxXDemandScaler.Name = "textBoxXDemandScaler";
            this.textBoxXDemandScaler.PreventEnterBeep = true;
            this.textBoxXDemandScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXDemandScaler.TabIndex = 3;
            this.textBoxXDemandScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // labelXDemandScaler
            // 
            this.labelXDemandScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXDemandScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXDemandScaler.Location = new System.Drawing.Point(10, 35);
            this.labelXDemandScaler.Name = "labelXDemandScaler";
            this.labelXDemandScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXDemandScaler.TabIndex = 2;
            this.labelXDemandScaler.Text = "Demand scaler";
            // 
            // textBoxXEnergyScaler
            // 
            this.textBoxXEnergyScaler.Border.Class = "TextBoxBorder";
            this.textBoxXEnergyScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXEnergyScaler.Location = new System.Drawing.Point(203, 5);
            this.textBoxXEnergyScaler.MaxLength = 3;
            this.textBoxXEnergyScaler.Name = "textBoxXEnergyScaler";
            this.textBoxXEnergyScaler.PreventEnterBeep = true;
            this.textBoxXEnergyScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXEnergyScaler.TabIndex = 1;
            this.textBoxXEnergyScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // labelXEnergyScaler
            // 
            this.labelXEnergyScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXEnergyScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXEnergyScaler.Location = new System.Drawing.Point(10, 5);
            this.labelXEnergyScaler.Name = "labelXEnergyScaler";
            this.labelXEnergyScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXEnergyScaler.TabIndex = 0;
            this.labelXEnergyScaler.Text = "Energy scaler";
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(143, 528);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 2;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // groupPanelMaxNumber
            // 
            this.groupPanelMaxNumber.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelMaxNumber.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelMaxNumber.Controls.Add(this.textBoxXTariffNumber);
            this.groupPanelMaxNumber.Controls.Add(this.labelXTariffNumber);
            this.groupPanelMaxNumber.Controls.Add(this.textBoxXMeterNoLength);
            this.groupPanelMaxNumber.Controls.Add(this.labelXMeterNoLength);
            this.groupPanelMaxNumber.Controls.Add(this.textBoxXMaxSpecialDayNumber);
            this.groupPanelMaxNumber.Controls.Add(this.labelXMaxSpecialDayNumber);
            this.groupPanelMaxNumber.Controls.Add(this.textBoxXMaxSeasonTableNumber);
            this.groupPanelMaxNumber.Controls.Add(this.labelXMaxSeasonTableNumber);
            this.groupPanelMaxNumber.Controls.Add(this.textBoxXMaxWeekTableNumber);
            this.groupPanelMaxNumber.Controls.Add(this.labelXMaxWeekTableNumber);
            this.groupPanelMaxNumber.Controls.Add(this.textBoxXMaxDayTableNumber);
            this.groupPanelMaxNumber.Controls.Add(this.labelXMaxDayTableNumber);
            this.groupPanelMaxNumber.Controls.Add(this.textBoxXMaxDayScheduleNumber);
            this.groupPanelMaxNumber.Controls.Add(this.labelXMaxDayScheduleNumber);
            this.groupPanelMaxNumber.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelMaxNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelMaxNumber.Location = new System.Drawing.Point(0, 272);
            this.groupPanelMaxNumber.Name = "groupPanelMaxNumber";
            this.groupPanelMaxNumber.Size = new System.Drawing.Size(375, 242);
            // 
            // 
            // 
            this.groupPanelMaxNumber.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelMaxNumber.Style.BackColorGradientAngle = 90;
            this.groupPanelMaxNumber.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelMaxNumber.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxNumber.Style.BorderBottomWidth = 1;
            this.groupPanelMaxNumber.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelMaxNumber.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxNumber.Style.BorderLeftWidth = 1;
            this.groupPanelMaxNumber.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxNumber.Style.BorderRightWidth = 1;
            this.groupPanelMaxNumber.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelMaxNumber.Style.BorderTopWidth = 1;
            this.groupPanelMaxNumber.Style.CornerDiameter = 4;
            this.groupPanelMaxNumber.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelMaxNumber.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelMaxNumber.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelMaxNumber.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelMaxNumber.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelMaxNumber.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelMaxNumber.TabIndex = 3;
            this.groupPanelMaxNumber.Text = "Max numbers";
            // 
            // textBoxXTariffNumber
            // 
            this.textBoxXTariffNumber.Border.Class = "TextBoxBorder";
            this.textBoxXTariffNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXTariffNumber.Location = new System.Drawing.Point(203, 185);
            this.textBoxXTariffNumber.MaxLength = 3;
            this.textBoxXTariffNumber.Name = "textBoxXTariffNumber";
            this.textBoxXTariffNumber.PreventEnterBeep = true;
            this.textBoxXTariffNumber.Size = new System.Drawing.Size(150, 23);
            this.textBoxXTariffNumber.TabIndex = 13;
            this.textBoxXTariffNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxNumber_KeyPress);
            // 
            // labelXTariffNumber
            // 
            this.labelXTariffNumber.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXTariffNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTariffNumber.Location = new System.Drawing.Point(10, 185);
            this.labelXTariffNumber.Name = "labelXTariffNumber";
            this.labelXTariffNumber.Size = new System.Drawing.Size(171, 23);
            this.labelXTariffNumber.TabIndex = 12;
            this.labelXTariffNumber.Text = "Tariff number";
            // 
            // textBoxXMeterNoLength
            // 
            this.textBoxXMeterNoLength.Border.Class = "TextBoxBorder";
            this.textBoxXMeterNoLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMeterNoLength.Location = new System.Drawing.Point(203, 155);
            this.textBoxXMeterNoLength.MaxLength = 3;
            this.textBoxXMeterNoLength.Name = "textBoxXMeterNoLength";
            this.textBoxXMeterNoLength.PreventEnterBeep = true;
            this.textBoxXMeterNoLength.Size = new System.Drawing.Size(150, 23);
            this.textBoxXMeterNoLength.TabIndex = 11;
            this.textBoxXMeterNoLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxNumber_KeyPress);
            // 
            // labelXMeterNoLength
            // 
            this.labelXMeterNoLength.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXMeterNoLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMeterNoLength.Location = new System.Drawing.Point(10, 155);
            this.labelXMeterNoLength.Name = "labelXMeterNoLength";
            this.labelXMeterNoLength.Size = new System.Drawing.Size(171, 23);
            this.labelXMeterNoLength.TabIndex = 10;
            this.labelXMeterNoLength.Text = "Meter No. length";
            // 
            // textBoxXMaxSpecialDayNumber
            // 
            this.textBoxXMaxSpecialDayNumber.Border.Class = "TextBoxBorder";
            this.textBoxXMaxSpecialDayNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMaxSpecialDayNumber.Location = new System.Drawing.Point(203, 125);
            this.textBoxXMaxSpecialDayNumber.MaxLength = 3;
            this.textBoxXMaxSpecialDayNumber.Name = "textBoxXMaxSpecialDayNumber";
            this.textBoxXMaxSpecialDayNumber.PreventEnterBeep = true;
            this.textBoxXMaxSpecialDayNumber.Size = new System.Drawing.Size(150, 23);
            this.textBoxXMaxSpecialDayNumber.TabIndex = 9;
            this.textBoxXMaxSpecialDayNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxNumber_KeyPress);
            // 
            // labelXMaxSpecialDayNumber
            // 
            this.labelXMaxSpecialDayNumber.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXMaxSpecialDayNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMaxSpecialDayNumber.Location = new System.Drawing.Point(10, 125);
            this.labelXMaxSpecialDayNumber.Name = "labelXMaxSpecialDayNumber";
            this.labelXMaxSpecialDayNumber.Size = new System.Drawing.Size(171, 23);
            this.labelXMaxSpecialDayNumber.TabIndex = 8;
            this.labelXMaxSpecialDayNumber.Text = "Max special day number";
            // 
            // textBoxXMaxSeasonTableNumber
            // 
            this.textBoxXMaxSeasonTableNumber.Border.Class = "TextBoxBorder";
            this.textBoxXMaxSeasonTableNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMaxSeasonTableNumber.Location = new System.Drawing.Point(203, 95);
            this.textBoxXMaxSeasonTableNumber.MaxLength = 3;
            this.textBoxXMaxSeasonTableNumber.Name = "textBoxXMaxSeasonTableNumber";
            this.textBoxXMaxSeasonTableNumber.PreventEnterBeep = true;
            this.textBoxXMaxSeasonTableNumber.Size = new System.Drawing.Size(150, 23);
            this.textBoxXMaxSeasonTableNumber.TabIndex = 7;
            this.textBoxXMaxSeasonTableNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxNumber_KeyPress);
            // 
            // labelXMaxSeasonTableNumber
            // 
            this.labelXMaxSeasonTableNumber.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXMaxSeasonTableNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMaxSeasonTableNumber.Location = new System.Drawing.Point(10, 95);
            this.labelXMaxSeasonTableNumber.Name = "labelXMaxSeasonTableNumber";
            this.labelXMaxSeasonTableNumber.Size = new System.Drawing.Size(171, 23);
            this.labelXMaxSeasonTableNumber.TabIndex = 6;
            this.labelXMaxSeasonTableNumber.Text = "Max season table number";
            // 
            // textBoxXMaxWeekTableNumber
            // 
            this.textBoxXMaxWeekTableNumber.Border.Class = "TextBoxBorder";
            this.textBoxXMaxWeekTableNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMaxWeekTableNumber.Location = new System.Drawing.Point(203, 65);
            this.textBoxXMaxWeekTableNumber.MaxLength = 3;
            this.textBoxXMaxWeekTableNumber.Name = "textBoxXMaxWeekTableNumber";
            this.textBoxXMaxWeekTableNumber.PreventEnterBeep = true;
            this.textBoxXMaxWeekTableNumber.Size = new System.Drawing.Size(150, 23);
            this.textBoxXMaxWeekTableNumber.TabIndex = 5;
            this.textBoxXMaxWeekTableNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxNumber_KeyPress);
            // 
            // labelXMaxWeekTableNumber
            // 
            this.labelXMaxWeekTableNumber.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXMaxWeekTableNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMaxWeekTableNumber.Location = new System.Drawing.Point(10, 65);
            this.labelXMaxWeekTableNumber.Name = "labelXMaxWeekTableNumber";
            this.labelXMaxWeekTableNumber.Size = new System.Drawing.Size(171, 23);
            this.labelXMaxWeekTableNumber.TabIndex = 4;
            this.labelXMaxWeekTableNumber.Text = "Max week table number";
            // 
            // textBoxXMaxDayTableNumber
            // 
            this.textBoxXMaxDayTableNumber.Border.Class = "TextBoxBorder";
            this.textBoxXMaxDayTableNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMaxDayTableNumber.Location = new System.Drawing.Point(203, 35);
            this.textBoxXMaxDayTableNumber.MaxLength = 3;
            this.textBoxXMaxDayTableNumber.Name = "textBoxXMaxDayTableNumber";
            this.textBoxXMaxDayTableNumber.PreventEnterBeep = true;
            this.textBoxXMaxDayTableNumber.Size = new System.Drawing.Size(150, 23);
            this.textBoxXMaxDayTableNumber.TabIndex = 3;
            this.textBoxXMaxDayTableNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxNumber_KeyPress);
            // 
            // labelXMaxDayTableNumber
            // 
            this.labelXMaxDayTableNumber.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXMaxDayTableNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMaxDayTableNumber.Location = new System.Drawing.Point(10, 35);
            this.labelXMaxDayTableNumber.Name = "labelXMaxDayTableNumber";
            this.labelXMaxDayTableNumber.Size = new System.Drawing.Size(171, 23);
            this.labelXMaxDayTableNumber.TabIndex = 2;
            this.labelXMaxDayTableNumber.Text = "Max day table number";
            // 
            // textBoxXMaxDayScheduleNumber
            // 
            this.textBoxXMaxDayScheduleNumber.Border.Class = "TextBoxBorder";
            this.textBoxXMaxDayScheduleNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXMaxDayScheduleNumber.Location = new System.Drawing.Point(203, 5);
            this.textBoxXMaxDayScheduleNumber.MaxLength = 3;
            this.textBoxXMaxDayScheduleNumber.Name = "textBoxXMaxDayScheduleNumber";
            this.textBoxXMaxDayScheduleNumber.PreventEnterBeep = true;
            this.textBoxXMaxDayScheduleNumber.Size = new System.Drawing.Size(150, 23);
            this.textBoxXMaxDayScheduleNumber.TabIndex = 1;
            this.textBoxXMaxDayScheduleNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMaxNumber_KeyPress);
            // 
            // labelXMaxDayScheduleNumber
            // 
            this.labelXMaxDayScheduleNumber.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXMaxDayScheduleNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXMaxDayScheduleNumber.Location = new System.Drawing.Point(10, 5);
            this.labelXMaxDayScheduleNumber.Name = "labelXMaxDayScheduleNumber";
            this.labelXMaxDayScheduleNumber.Size = new System.Drawing.Size(171, 23);
            this.labelXMaxDayScheduleNumber.TabIndex = 0;
            this.labelXMaxDayScheduleNumber.Text = "Max day schedule number";
            // 
            // labelXStepPriceScaler
            // 
            this.labelXStepPriceScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXStepPriceScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXStepPriceScaler.Location = new System.Drawing.Point(9, 185);
            this.labelXStepPriceScaler.Name = "labelXStepPriceScaler";
            this.labelXStepPriceScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXStepPriceScaler.TabIndex = 12;
            this.labelXStepPriceScaler.Text = "Step price scaler";
            // 
            // textBoxXStepPriceScaler
            // 
            this.textBoxXStepPriceScaler.Border.Class = "TextBoxBorder";
            this.textBoxXStepPriceScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXStepPriceScaler.Location = new System.Drawing.Point(203, 185);
            this.textBoxXStepPriceScaler.MaxLength = 3;
            this.textBoxXStepPriceScaler.Name = "textBoxXStepPriceScaler";
            this.textBoxXStepPriceScaler.PreventEnterBeep = true;
            this.textBoxXStepPriceScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXStepPriceScaler.TabIndex = 13;
            this.textBoxXStepPriceScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // labelXStepPowerScaler
            // 
            this.labelXStepPowerScaler.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXStepPowerScaler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXStepPowerScaler.Location = new System.Drawing.Point(10, 214);
            this.labelXStepPowerScaler.Name = "labelXStepPowerScaler";
            this.labelXStepPowerScaler.Size = new System.Drawing.Size(171, 23);
            this.labelXStepPowerScaler.TabIndex = 14;
            this.labelXStepPowerScaler.Text = "Step power scaler";
            // 
            // textBoxXStepPowerScaler
            // 
            this.textBoxXStepPowerScaler.Border.Class = "TextBoxBorder";
            this.textBoxXStepPowerScaler.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXStepPowerScaler.Location = new System.Drawing.Point(203, 215);
            this.textBoxXStepPowerScaler.MaxLength = 3;
            this.textBoxXStepPowerScaler.Name = "textBoxXStepPowerScaler";
            this.textBoxXStepPowerScaler.PreventEnterBeep = true;
            this.textBoxXStepPowerScaler.Size = new System.Drawing.Size(150, 23);
            this.textBoxXStepPowerScaler.TabIndex = 15;
            this.textBoxXStepPowerScaler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxXEnergyScaler_KeyPress);
            // 
            // FormCommonsEdit
            // 
            this.ClientSize = new System.Drawing.Size(375, 553);
            this.Controls.Add(this.groupPanelMaxNumber);
            this.Controls.Add(this.buttonXOK);
            this.Controls.Add(this.groupPanelScaler);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCommonsEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Common parameters editor";
            this.Load += new System.EventHandler(this.FormScalerEdit_Load);
            this.groupPanelScaler.ResumeLayout(false);
            this.groupPanelMaxNumber.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
