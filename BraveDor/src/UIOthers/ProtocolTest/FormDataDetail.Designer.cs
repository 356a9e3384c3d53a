namespace BraveDor.UI.UIOthers.ProtocolTest
{
    partial class FormDataDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelExData = new DevComponents.DotNetBar.PanelEx();
            this.comboBoxExDataType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // panelExData
            // 
            this.panelExData.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExData.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExData.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelExData.Location = new System.Drawing.Point(0, 0);
            this.panelExData.Name = "panelExData";
            this.panelExData.Size = new System.Drawing.Size(282, 215);
            this.panelExData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExData.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExData.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExData.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExData.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExData.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExData.Style.GradientAngle = 90;
            this.panelExData.TabIndex = 0;
            // 
            // comboBoxExDataType
            // 
            this.comboBoxExDataType.DisplayMember = "Text";
            this.comboBoxExDataType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExDataType.FormattingEnabled = true;
            this.comboBoxExDataType.ItemHeight = 17;
            this.comboBoxExDataType.Location = new System.Drawing.Point(12, 221);
            this.comboBoxExDataType.Name = "comboBoxExDataType";
            this.comboBoxExDataType.Size = new System.Drawing.Size(121, 23);
            this.comboBoxExDataType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExDataType.TabIndex = 1;
            this.comboBoxExDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxExDataType_SelectedIndexChanged);
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(195, 221);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 2;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // FormDataDetail
            // 
            this.ClientSize = new System.Drawing.Size(282, 255);
            this.Controls.Add(this.buttonXOK);
            this.Controls.Add(this.comboBoxExDataType);
            this.Controls.Add(this.panelExData);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDataDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Detail";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExData;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDataType;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
    }
}
