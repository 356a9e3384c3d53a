/*
 * A form for building an image packet from a hex file. Load parses a chosen hex file into one
 * long-lived SXPacket, and Save records the output path. Start checks that every field is filled,
 * clones that packet with the user's sizes, version and path, and runs the clone's generation on a
 * background thread. Progress and the final result come back through two SXPacket events, which
 * this form marshals onto the UI thread. The inputs stay locked from Start until the result
 * arrives.
 */
namespace BraveDor.UI.UIImageTransfer
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using BraveDor.Common;
    using BraveDor.Language;
    using BraveDor.UI.Support;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class FormUpgradePacket : OfficeForm
    {
        private IContainer components;
        private ButtonX buttonXLoad;
        private ButtonX buttonXSave;
        private ButtonX buttonXStart;
        private GroupPanel groupPanelGenerate;
        private GroupPanel groupPanelHexFile;
        private GroupPanel groupPanelImagePacket;
        private LabelX labelXBlockSize;
        private LabelX labelXBlockSizeUnit;
        private LabelX labelXBootCodeSize;
        private LabelX labelXBootCodeSizeUnit;
        private LabelX labelXFileStatus;
        private LabelX labelXHexPath;
        private LabelX labelXImagePacketPath;
        private LabelX labelXLinesCounter;
        private LabelX labelXProgress;
        private LabelX labelXVN;
        private PanelEx panelExBase;
        private ProgressBarX progressBarXProgress;
        private TextBoxX textBoxXBlockSize;
        private TextBoxX textBoxXBootCodeSize;
        private TextBoxX textBoxXFileStatus;
        private TextBoxX textBoxXImagePath;
        private TextBoxX textBoxXLinesCounter;
        private TextBoxX textBoxXLoadHexPath;
        private TextBoxX textBoxXVN;
        private SXPacket mSXPacket = new SXPacket();

        public FormUpgradePacket()
        {
            // Controls are created before the form is passed on for language setup, so they
            // already exist at that point.
            this.InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
            // Progress and result events come back through these handlers, which must marshal to
            // the UI thread.
            this.mSXPacket.SetProcessEvent += new SXPacket.SetProcessEventHandler(this.SetProcess);
            this.mSXPacket.SendResultMsgEvent += new SXPacket.SendResultMsgEventHandler(this.SendResultMsg);
        }

        private void buttonXLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The filter pairs a display text and a pattern with a bar, so the dialog lists only
            // files ending in .hex.
            dialog.Filter = LanguageService.GetLanguageMsgString("Hex Files") + "|*.hex";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = dialog.FileName;
                this.textBoxXLoadHexPath.Text = fileName;
                // The packet is reset before each load so data from an earlier file does not mix
                // with the new one.
                this.mSXPacket.Initialization();
                if (this.mSXPacket.LoadHexFile(fileName))
                {
                    this.textBoxXFileStatus.Text = LanguageService.GetLanguageUIString("Hex file normal");
                    // On success the record count parsed from the file is shown in the lines box.
                    this.textBoxXLinesCounter.Text = this.mSXPacket.RecordCounter.ToString();
                }
                else
                {
                    // A positive ErrorLineNo means the error is tied to a line of the file;
                    // otherwise only the message is shown.
                    this.textBoxXFileStatus.Text = (this.mSXPacket.ErrorLineNo > 0) ? string.Format(LanguageService.GetLanguageUIString("Error Line ") + "{0}，{1}", this.mSXPacket.ErrorLineNo, this.mSXPacket.ErrorMsg) : this.mSXPacket.ErrorMsg;
                }
            }
        }

        private void buttonXSave_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file name and extension can be chosen for the output.
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxXImagePath.Text = dialog.FileName;
                // This path is also copied into each clone at Start, where it is set again from
                // the text box.
                this.mSXPacket.SavePath = dialog.FileName;
            }
        }

        /// <summary>
        /// The checks run top to bottom and stop at the first empty field, so only one message is
        /// shown per click. If every field is filled, generation starts.
        /// </summary>
        private void buttonXStart_Click(object sender, EventArgs e)
        {
            // The path boxes are read-only and filled only by the Load and Save dialogs, so an
            // empty box means that step was skipped.
            if (string.IsNullOrEmpty(this.textBoxXLoadHexPath.Text))
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Pls load Hex file first!"));
            }
            else if (string.IsNullOrEmpty(this.textBoxXBlockSize.Text))
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Pls set the block size first!"));
            }
            else if (string.IsNullOrEmpty(this.textBoxXBootCodeSize.Text))
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Pls set boot code size first!"));
            }
            else if (string.IsNullOrEmpty(this.textBoxXVN.Text))
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Pls set the version No. first!"));
            }
            else if (string.IsNullOrEmpty(this.textBoxXImagePath.Text))
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Pls add the image path first!"));
            }
            else
            {
                // The worker gets its own copy, so the block size, boot size, version and path set
                // below apply to that copy while mSXPacket keeps the loaded hex for later runs.
                SXPacket packet = (SXPacket) this.mSXPacket.Clone();
                // The digits-only key filter and MaxLength 5 cap typed input at 99999, and even
                // that times 0x400 (102,398,976) fits an Int32.
                packet.BlockSize = Convert.ToInt32(this.textBoxXBlockSize.Text);
                // The box takes kilobytes, so the value is converted to bytes; the default "10"
                // becomes 10 * 0x400 = 10240.
                packet.BootCodeSize = Convert.ToInt32(this.textBoxXBootCodeSize.Text) * 0x400;
                // The version text is passed through as typed; the form pre-fills it with a
                // default string.
                packet.PacketVN = this.textBoxXVN.Text;
                packet.SavePath = this.textBoxXImagePath.Text;
                // The inputs and buttons stay locked until SendResultMsg unlocks them, so the user
                // cannot start a second run or change settings mid-run.
                this.textBoxXBlockSize.ReadOnly = true;
                this.textBoxXBootCodeSize.ReadOnly = true;
                this.textBoxXVN.ReadOnly = true;
                this.buttonXLoad.Enabled = false;
                this.buttonXSave.Enabled = false;
                this.buttonXStart.Enabled = false;
                // As a background thread it does not keep the process alive if the form is closed
                // during generation.
                new Thread(new ThreadStart(packet.TransferedBellanoNew)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// The disposing flag is true only on an explicit Dispose call, so managed components are
        /// released then and not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels are docked from the last one added to the first. Hex File (height 0x5e = 94)
        /// docks at the top, Image Packet (0x60 = 96) docks below it, and Generate fills the rest.
        /// So Generate starts at y = 94 + 96 = 190 and its height is 0x115 - 190 = 277 - 190 = 87 =
        /// 0x57. SuspendLayout and ResumeLayout hold layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelExBase = new PanelEx();
            this.groupPanelGenerate = new GroupPanel();
            this.buttonXStart = new ButtonX();
            this.progressBarXProgress = new ProgressBarX();
            this.labelXProgress = new LabelX();
            this.groupPanelImagePacket = new GroupPanel();
            this.buttonXSave = new ButtonX();
            this.textBoxXImagePath = new TextBoxX();
            this.labelXImagePacketPath = new LabelX();
            this.textBoxXVN = new TextBoxX();
            this.labelXVN = new LabelX();
            this.labelXBootCodeSizeUnit = new LabelX();
            this.textBoxXBootCodeSize = new TextBoxX();
            this.labelXBootCodeSize = new LabelX();
            this.labelXBlockSizeUnit = new LabelX();
            this.textBoxXBlockSize = new TextBoxX();
            this.labelXBlockSize = new LabelX();
            this.groupPanelHexFile = new GroupPanel();
            this.buttonXLoad = new ButtonX();
            this.textBoxXLoadHexPath = new TextBoxX();
            this.textBoxXFileStatus = new TextBoxX();
            this.textBoxXLinesCounter = new TextBoxX();
            this.labelXHexPath = new LabelX();
            this.labelXFileStatus = new LabelX();
            this.labelXLinesCounter = new LabelX();
            this.panelExBase.SuspendLayout();
            this.groupPanelGenerate.SuspendLayout();
            this.groupPanelImagePacket.SuspendLayout();
            this.groupPanelHexFile.SuspendLayout();
            base.SuspendLayout();
            this.panelExBase.CanvasColor = SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.groupPanelGenerate);
            this.panelExBase.Controls.Add(this.groupPanelImagePacket);
            this.panelExBase.Controls.Add(this.groupPanelHexFile);
            this.panelExBase.DisabledBackColor = Color.Empty;
            this.panelExBase.Dock = DockStyle.Fill;
            this.panelExBase.Location = new Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new Size(0x281, 0x115);
            this.panelExBase.Style.Alignment = StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            this.groupPanelGenerate.CanvasColor = SystemColors.Control;
            this.groupPanelGenerate.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelGenerate.Controls.Add(this.buttonXStart);
            this.groupPanelGenerate.Controls.Add(this.progressBarXProgress);
            this.groupPanelGenerate.Controls.Add(this.labelXProgress);
            this.groupPanelGenerate.DisabledBackColor = Color.Empty;
            this.groupPanelGenerate.Dock = DockStyle.Fill;
            this.groupPanelGenerate.Location = new Point(0, 190);
            this.groupPanelGenerate.Name = "groupPanelGenerate";
            this.groupPanelGenerate.Size = new Size(0x281, 0x57);
            this.groupPanelGenerate.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelGenerate.Style.BackColorGradientAngle = 90;
            this.groupPanelGenerate.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelGenerate.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelGenerate.Style.BorderBottomWidth = 1;
            this.groupPanelGenerate.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelGenerate.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelGenerate.Style.BorderLeftWidth = 1;
            this.groupPanelGenerate.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelGenerate.Style.BorderRightWidth = 1;
            this.groupPanelGenerate.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelGenerate.Style.BorderTopWidth = 1;
            this.groupPanelGenerate.Style.CornerDiameter = 4;
            this.groupPanelGenerate.Style.CornerType = eCornerType.Rounded;
            this.groupPanelGenerate.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelGenerate.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelGenerate.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelGenerate.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelGenerate.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelGenerate.TabIndex = 2;
            this.groupPanelGenerate.Text = "Generate";
            this.buttonXStart.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXStart.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonXStart.Location = new Point(0x22a, 0x13);
            this.buttonXStart.Name = "buttonXStart";
            this.buttonXStart.Size = new Size(0x4b, 0x17);
            this.buttonXStart.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXStart.TabIndex = 14;
            this.buttonXStart.Text = "Start";
            this.buttonXStart.Click += new EventHandler(this.buttonXStart_Click);
            this.progressBarXProgress.BackgroundStyle.CornerType = eCornerType.Square;
            this.progressBarXProgress.Location = new Point(100, 0x13);
            this.progressBarXProgress.Name = "progressBarXProgress";
            this.progressBarXProgress.Size = new Size(0x1c0, 0x17);
            this.progressBarXProgress.TabIndex = 13;
            this.labelXProgress.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXProgress.Location = new Point(9, 0x13);
            this.labelXProgress.Name = "labelXProgress";
            this.labelXProgress.Size = new Size(0x55, 0x17);
            this.labelXProgress.TabIndex = 12;
            this.labelXProgress.Text = "Progress";
            this.groupPanelImagePacket.CanvasColor = SystemColors.Control;
            this.groupPanelImagePacket.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelImagePacket.Controls.Add(this.buttonXSave);
            this.groupPanelImagePacket.Controls.Add(this.textBoxXImagePath);
            this.groupPanelImagePacket.Controls.Add(this.labelXImagePacketPath);
            this.groupPanelImagePacket.Controls.Add(this.textBoxXVN);
            this.groupPanelImagePacket.Controls.Add(this.labelXVN);
            this.groupPanelImagePacket.Controls.Add(this.labelXBootCodeSizeUnit);
            this.groupPanelImagePacket.Controls.Add(this.textBoxXBootCodeSize);
            this.groupPanelImagePacket.Controls.Add(this.labelXBootCodeSize);
            this.groupPanelImagePacket.Controls.Add(this.labelXBlockSizeUnit);
            this.groupPanelImagePacket.Controls.Add(this.textBoxXBlockSize);
            this.groupPanelImagePacket.Controls.Add(this.labelXBlockSize);
            this.groupPanelImagePacket.DisabledBackColor = Color.Empty;
            this.groupPanelImagePacket.Dock = DockStyle.Top;
            this.groupPanelImagePacket.Location = new Point(0, 0x5e);
            this.groupPanelImagePacket.Name = "groupPanelImagePacket";
            this.groupPanelImagePacket.Size = new Size(0x281, 0x60);
            this.groupPanelImagePacket.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelImagePacket.Style.BackColorGradientAngle = 90;
            this.groupPanelImagePacket.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelImagePacket.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelImagePacket.Style.BorderBottomWidth = 1;
            this.groupPanelImagePacket.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelImagePacket.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelImagePacket.Style.BorderLeftWidth = 1;
            this.groupPanelImagePacket.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelImagePacket.Style.BorderRightWidth = 1;
            this.groupPanelImagePacket.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelImagePacket.Style.BorderTopWidth = 1;
            this.groupPanelImagePacket.Style.CornerDiameter = 4;
            this.groupPanelImagePacket.Style.CornerType = eCornerType.Rounded;
            this.groupPanelImagePacket.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelImagePacket.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelImagePacket.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelImagePacket.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelImagePacket.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelImagePacket.TabIndex = 1;
            this.groupPanelImagePacket.Text = "Image Packet";
            this.buttonXSave.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonXSave.Location = new Point(0x22a, 0x24);
            this.buttonXSave.Name = "buttonXSave";
            this.buttonXSave.Size = new Size(0x4b, 0x17);
            this.buttonXSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXSave.TabIndex = 13;
            this.buttonXSave.Text = "Save";
            this.buttonXSave.Click += new EventHandler(this.buttonXSave_Click);
            this.textBoxXImagePath.Border.Class = "TextBoxBorder";
            this.textBoxXImagePath.Border.CornerType = eCornerType.Square;
            this.textBoxXImagePath.Location = new Point(100, 0x24);
            this.textBoxXImagePath.Name = "textBoxXImagePath";
            this.textBoxXImagePath.PreventEnterBeep = true;
            this.textBoxXImagePath.ReadOnly = true;
            this.textBoxXImagePath.Size = new Size(0x1c0, 0x17);
            this.textBoxXImagePath.TabIndex = 12;
            this.labelXImagePacketPath.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXImagePacketPath.Location = new Point(9, 0x23);
            this.labelXImagePacketPath.Name = "labelXImagePacketPath";
            this.labelXImagePacketPath.Size = new Size(0x55, 0x17);
            this.labelXImagePacketPath.TabIndex = 11;
            this.labelXImagePacketPath.Text = "Image Path";
            this.textBoxXVN.Border.Class = "TextBoxBorder";
            this.textBoxXVN.Border.CornerType = eCornerType.Square;
            this.textBoxXVN.Location = new Point(0x1d0, 7);
            this.textBoxXVN.Name = "textBoxXVN";
            this.textBoxXVN.PreventEnterBeep = true;
            this.textBoxXVN.Size = new Size(0xa5, 0x17);
            this.textBoxXVN.TabIndex = 10;
            this.textBoxXVN.Text = "KEDSY12305[80]1000V1.00";
            this.labelXVN.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXVN.Location = new Point(0x184, 5);
            this.labelXVN.Name = "labelXVN";
            this.labelXVN.Size = new Size(70, 0x17);
            this.labelXVN.TabIndex = 9;
            this.labelXVN.Text = "Version No.";
            this.labelXBootCodeSizeUnit.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXBootCodeSizeUnit.Location = new Point(0x151, 5);
            this.labelXBootCodeSizeUnit.Name = "labelXBootCodeSizeUnit";
            this.labelXBootCodeSizeUnit.Size = new Size(0x31, 0x17);
            this.labelXBootCodeSizeUnit.TabIndex = 8;
            this.labelXBootCodeSizeUnit.Text = "KB";
            this.textBoxXBootCodeSize.Border.Class = "TextBoxBorder";
            this.textBoxXBootCodeSize.Border.CornerType = eCornerType.Square;
            this.textBoxXBootCodeSize.Location = new Point(0x124, 5);
            this.textBoxXBootCodeSize.MaxLength = 5;
            this.textBoxXBootCodeSize.Name = "textBoxXBootCodeSize";
            this.textBoxXBootCodeSize.PreventEnterBeep = true;
            this.textBoxXBootCodeSize.Size = new Size(0x27, 0x17);
            this.textBoxXBootCodeSize.TabIndex = 7;
            this.textBoxXBootCodeSize.Text = "10";
            this.textBoxXBootCodeSize.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.labelXBootCodeSize.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXBootCodeSize.Location = new Point(0xc9, 5);
            this.labelXBootCodeSize.Name = "labelXBootCodeSize";
            this.labelXBootCodeSize.Size = new Size(0x59, 0x17);
            this.labelXBootCodeSize.TabIndex = 6;
            this.labelXBootCodeSize.Text = "Boot Code Size";
            this.labelXBlockSizeUnit.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXBlockSizeUnit.Location = new Point(0x9d, 5);
            this.labelXBlockSizeUnit.Name = "labelXBlockSizeUnit";
            this.labelXBlockSizeUnit.Size = new Size(0x2b, 0x17);
            this.labelXBlockSizeUnit.TabIndex = 5;
            this.labelXBlockSizeUnit.Text = "Byte";
            this.textBoxXBlockSize.Border.Class = "TextBoxBorder";
            this.textBoxXBlockSize.Border.CornerType = eCornerType.Square;
            this.textBoxXBlockSize.Location = new Point(100, 5);
            this.textBoxXBlockSize.MaxLength = 5;
            this.textBoxXBlockSize.Name = "textBoxXBlockSize";
            this.textBoxXBlockSize.PreventEnterBeep = true;
            this.textBoxXBlockSize.Size = new Size(0x33, 0x17);
            this.textBoxXBlockSize.TabIndex = 4;
            this.textBoxXBlockSize.Text = "198";
            this.textBoxXBlockSize.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.labelXBlockSize.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXBlockSize.Location = new Point(9, 3);
            this.labelXBlockSize.Name = "labelXBlockSize";
            this.labelXBlockSize.Size = new Size(0x55, 0x17);
            this.labelXBlockSize.TabIndex = 1;
            this.labelXBlockSize.Text = "Block Size";
            this.groupPanelHexFile.CanvasColor = SystemColors.Control;
            this.groupPanelHexFile.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanelHexFile.Controls.Add(this.buttonXLoad);
            this.groupPanelHexFile.Controls.Add(this.textBoxXLoadHexPath);
            this.groupPanelHexFile.Controls.Add(this.textBoxXFileStatus);
            this.groupPanelHexFile.Controls.Add(this.textBoxXLinesCounter);
            this.groupPanelHexFile.Controls.Add(this.labelXHexPath);
            this.groupPanelHexFile.Controls.Add(this.labelXFileStatus);
            this.groupPanelHexFile.Controls.Add(this.labelXLinesCounter);
            this.groupPanelHexFile.DisabledBackColor = Color.Empty;
            this.groupPanelHexFile.Dock = DockStyle.Top;
            this.groupPanelHexFile.Location = new Point(0, 0);
            this.groupPanelHexFile.Name = "groupPanelHexFile";
            this.groupPanelHexFile.Size = new Size(0x281, 0x5e);
            this.groupPanelHexFile.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanelHexFile.Style.BackColorGradientAngle = 90;
            this.groupPanelHexFile.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanelHexFile.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanelHexFile.Style.BorderBottomWidth = 1;
            this.groupPanelHexFile.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanelHexFile.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanelHexFile.Style.BorderLeftWidth = 1;
            this.groupPanelHexFile.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanelHexFile.Style.BorderRightWidth = 1;
            this.groupPanelHexFile.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanelHexFile.Style.BorderTopWidth = 1;
            this.groupPanelHexFile.Style.CornerDiameter = 4;
            this.groupPanelHexFile.Style.CornerType = eCornerType.Rounded;
            this.groupPanelHexFile.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanelHexFile.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanelHexFile.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanelHexFile.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanelHexFile.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanelHexFile.TabIndex = 0;
            this.groupPanelHexFile.Text = "Hex File";
            this.buttonXLoad.AccessibleRole = AccessibleRole.PushButton;
            this.buttonXLoad.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonXLoad.Location = new Point(0x22a, 0x22);
            this.buttonXLoad.Name = "buttonXLoad";
            this.buttonXLoad.Size = new Size(0x4b, 0x17);
            this.buttonXLoad.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonXLoad.TabIndex = 6;
            this.buttonXLoad.Text = "Load";
            this.buttonXLoad.Click += new EventHandler(this.buttonXLoad_Click);
            this.textBoxXLoadHexPath.Border.Class = "TextBoxBorder";
            this.textBoxXLoadHexPath.Border.CornerType = eCornerType.Square;
            this.textBoxXLoadHexPath.Location = new Point(100, 0x22);
            this.textBoxXLoadHexPath.Name = "textBoxXLoadHexPath";
            this.textBoxXLoadHexPath.PreventEnterBeep = true;
            this.textBoxXLoadHexPath.ReadOnly = true;
            this.textBoxXLoadHexPath.Size = new Size(0x1c0, 0x17);
            this.textBoxXLoadHexPath.TabIndex = 5;
            this.textBoxXFileStatus.Border.Class = "TextBoxBorder";
            this.textBoxXFileStatus.Border.CornerType = eCornerType.Square;
            this.textBoxXFileStatus.Location = new Point(0x167, 3);
            this.textBoxXFileStatus.Name = "textBoxXFileStatus";
            this.textBoxXFileStatus.PreventEnterBeep = true;
            this.textBoxXFileStatus.ReadOnly = true;
            this.textBoxXFileStatus.Size = new Size(0xbd, 0x17);
            this.textBoxXFileStatus.TabIndex = 4;
            this.textBoxXLinesCounter.Border.Class = "TextBoxBorder";
            this.textBoxXLinesCounter.Border.CornerType = eCornerType.Square;
            this.textBoxXLinesCounter.Location = new Point(100, 5);
            this.textBoxXLinesCounter.Name = "textBoxXLinesCounter";
            this.textBoxXLinesCounter.PreventEnterBeep = true;
            this.textBoxXLinesCounter.ReadOnly = true;
            this.textBoxXLinesCounter.Size = new Size(0x55, 0x17);
            this.textBoxXLinesCounter.TabIndex = 3;
            this.labelXHexPath.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXHexPath.Location = new Point(9, 0x20);
            this.labelXHexPath.Name = "labelXHexPath";
            this.labelXHexPath.Size = new Size(0x55, 0x17);
            this.labelXHexPath.TabIndex = 2;
            this.labelXHexPath.Text = "Hex Path";
            this.labelXFileStatus.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXFileStatus.Location = new Point(0x10c, 3);
            this.labelXFileStatus.Name = "labelXFileStatus";
            this.labelXFileStatus.Size = new Size(0x55, 0x17);
            this.labelXFileStatus.TabIndex = 1;
            this.labelXFileStatus.Text = "File Status";
            this.labelXLinesCounter.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelXLinesCounter.Location = new Point(9, 3);
            this.labelXLinesCounter.Name = "labelXLinesCounter";
            this.labelXLinesCounter.Size = new Size(0x55, 0x17);
            this.labelXLinesCounter.TabIndex = 0;
            this.labelXLinesCounter.Text = "Lines Counter";
            base.ClientSize = new Size(0x281, 0x115);
            base.Controls.Add(this.panelExBase);
            base.DoubleBuffered = true;
            base.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "FormUpgradePacket";
            base.RenderFormIcon = false;
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Image Packet";
            this.panelExBase.ResumeLayout(false);
            this.groupPanelGenerate.ResumeLayout(false);
            this.groupPanelImagePacket.ResumeLayout(false);
            this.groupPanelHexFile.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// This is raised from the worker thread, so Invoke marshals the work onto the UI thread.
        /// Both outcomes must unlock the controls, or the form stays locked after a failure.
        /// </summary>
        private void SendResultMsg(bool pResult, string pMessage)
        {
            // Invoke throws InvalidOperationException when the form's handle no longer exists,
            // such as after the form is closed mid-run. Catching it lets the worker thread finish
            // without an unhandled exception.
            try
            {
            // Invoke is synchronous, so the worker thread waits here until the user dismisses the
            // message box.
            base.Invoke(new MethodInvoker(delegate {
                // The two branches differ only in the title of the message box; both restore the
                // same controls that Start locked.
                if (pResult)
                {
                    MessageBox.Show(pMessage, LanguageService.GetLanguageMsgString("Succeed"));
                    this.textBoxXBlockSize.ReadOnly = false;
                    this.textBoxXBootCodeSize.ReadOnly = false;
                    this.textBoxXVN.ReadOnly = false;
                    this.buttonXLoad.Enabled = true;
                    this.buttonXSave.Enabled = true;
                    this.buttonXStart.Enabled = true;
                }
                else
                {
                    MessageBox.Show(pMessage, LanguageService.GetLanguageMsgString("Failure"));
                    this.textBoxXBlockSize.ReadOnly = false;
                    this.textBoxXBootCodeSize.ReadOnly = false;
                    this.textBoxXVN.ReadOnly = false;
                    this.buttonXLoad.Enabled = true;
                    this.buttonXSave.Enabled = true;
                    this.buttonXStart.Enabled = true;
                }
            }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// This runs on the worker thread; Invoke keeps progress-bar updates on the UI thread.
        /// Maximum is set before Value so Value stays within the bar's range.
        /// </summary>
        private void SetProcess(int pTotal, int pCurrent)
        {
            // The same catch applies here, so progress reports after the form closes are dropped.
            try
            {
            // Because Invoke blocks, each progress report waits for the UI thread, which paces the
            // worker to the form.
            base.Invoke(new MethodInvoker(delegate {
                this.progressBarXProgress.Maximum = pTotal;
                this.progressBarXProgress.Value = pCurrent;
            }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// The block size and boot code size boxes share this handler; the version box has no
        /// filter, so any text can be typed there.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits may be typed into the size boxes.
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");
        }
    }
}
