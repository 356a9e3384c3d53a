/*
 * A fixed-size dialog lets the user pick a protocol from a two-entry drop-down and returns the
 * choice as a byte index. Callers may set ProtocolType before showing it to preselect an entry.
 * After OK closes it with DialogResult.OK, ProtocolType holds the chosen index: 0 for IEC62056-21,
 * 1 for DLMS.
 */
using BraveDor.UI.Support;
using System;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Windows.Forms;
namespace BraveDor.UI.UIOBIS
{
    public class FormProtocolEdit : OfficeForm
    {
        private byte mProtocolType;
        private System.ComponentModel.IContainer components;
        private LabelX labelXProtocolType;
        private ComboBoxEx comboBoxExProtocolType;
        private ButtonX buttonXOK;
        public FormProtocolEdit()
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
            // Must run after InitializeComponent, which creates the combo box it fills.
            InitiProtocol();
        }

        private void InitiProtocol()
        {
            this.comboBoxExProtocolType.Items.AddRange(new string[]{"IEC62056-21","DLMS"});
            // A user who presses OK without choosing gets 0, IEC62056-21.
            this.comboBoxExProtocolType.SelectedIndex = 0; 
        }
        public byte ProtocolType
        {
            get
            {
                return this.mProtocolType;
            }
            set
            {
                this.mProtocolType = value;
                // A value past the item count, such as 5 with two items, is still stored but
                // leaves the selection unchanged, so the getter can return an index the combo box
                // does not show.
                if (this.mProtocolType < this.comboBoxExProtocolType.Items.Count)
                {
                    this.comboBoxExProtocolType.SelectedIndex = (int)this.mProtocolType;
                }
            }
        }
        private void buttonXOK_Click(object sender, EventArgs e)
        {
            // The selection is copied back only here, so closing the dialog any other way keeps
            // the last value set.
            this.mProtocolType = (byte)this.comboBoxExProtocolType.SelectedIndex;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelXProtocolType = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExProtocolType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // labelXProtocolType
            this.labelXProtocolType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXProtocolType.Location = new System.Drawing.Point(9, 24);
            this.labelXProtocolType.Name = "labelXProtocolType";
            this.labelXProtocolType.Size = new System.Drawing.Size(89, 23);
            this.labelXProtocolType.TabIndex = 0;
            this.labelXProtocolType.Text = "Protocol Type";
            // comboBoxExProtocolType
            this.comboBoxExProtocolType.DisplayMember = "Text";
            this.comboBoxExProtocolType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExProtocolType.FormattingEnabled = true;
            this.comboBoxExProtocolType.ItemHeight = 17;
            this.comboBoxExProtocolType.Location = new System.Drawing.Point(104, 24);
            this.comboBoxExProtocolType.Name = "comboBoxExProtocolType";
            this.comboBoxExProtocolType.Size = new System.Drawing.Size(188, 23);
            this.comboBoxExProtocolType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExProtocolType.TabIndex = 1;
            // buttonXOK
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(114, 90);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 2;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // FormProtocolEdit
            this.ClientSize = new System.Drawing.Size(302, 125);
            this.Controls.Add(this.buttonXOK);
            this.Controls.Add(this.comboBoxExProtocolType);
            this.Controls.Add(this.labelXProtocolType);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProtocolEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Protocol";
            this.ResumeLayout(false);

        }
    }
}
