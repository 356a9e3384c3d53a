namespace BraveDor.UI.UIBase.Dialogs
{
    partial class FormLicense
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLicense));
            this.panelExBase = new DevComponents.DotNetBar.PanelEx();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.labelXTipValue = new DevComponents.DotNetBar.LabelX();
            this.labelXTips = new DevComponents.DotNetBar.LabelX();
            this.buttonXLoad = new DevComponents.DotNetBar.ButtonX();
            this.reflectionImageKeys = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.textBoxXLicense = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxXID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXLicense = new DevComponents.DotNetBar.LabelX();
            this.labelXID = new DevComponents.DotNetBar.LabelX();
            this.panelExBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelExBase
            // 
            this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBase.Controls.Add(this.buttonXOK);
            this.panelExBase.Controls.Add(this.labelXTipValue);
            this.panelExBase.Controls.Add(this.labelXTips);
            this.panelExBase.Controls.Add(this.buttonXLoad);
            this.panelExBase.Controls.Add(this.reflectionImageKeys);
            this.panelExBase.Controls.Add(this.textBoxXLicense);
            this.panelExBase.Controls.Add(this.textBoxXID);
            this.panelExBase.Controls.Add(this.labelXLicense);
            this.panelExBase.Controls.Add(this.labelXID);
            this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExBase.Location = new System.Drawing.Point(0, 0);
            this.panelExBase.Name = "panelExBase";
            this.panelExBase.Size = new System.Drawing.Size(472, 133);
            this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBase.Style.GradientAngle = 90;
            this.panelExBase.TabIndex = 0;
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(378, 82);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(73, 31);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 6;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // labelXTipValue
            // 
            this.labelXTipValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTipValue.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTipValue.ForeColor = System.Drawing.Color.Red;
            this.labelXTipValue.Location = new System.Drawing.Point(20, 102);
            this.labelXTipValue.Name = "labelXTipValue";
            this.labelXTipValue.Size = new System.Drawing.Size(431, 23);
            this.labelXTipValue.TabIndex = 8;
            this.labelXTipValue.Text = "Tips:";
            // 
            // labelXTips
            // 
            this.labelXTips.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTips.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTips.ForeColor = System.Drawing.Color.Red;
            this.labelXTips.Location = new System.Drawing.Point(12, 82);
            this.labelXTips.Name = "labelXTips";
            this.labelXTips.Size = new System.Drawing.Size(355, 23);
            this.labelXTips.TabIndex = 7;
            this.labelXTips.Text = "* Kindly Tips:";
            // 
            // buttonXLoad
            // 
            this.buttonXLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXLoad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXLoad.Location = new System.Drawing.Point(318, 56);
            this.buttonXLoad.Name = "buttonXLoad";
            this.buttonXLoad.Size = new System.Drawing.Size(24, 23);
            this.buttonXLoad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXLoad.TabIndex = 5;
            this.buttonXLoad.Text = "...";
            this.buttonXLoad.Click += new System.EventHandler(this.buttonXLoad_Click);
            // 
            // reflectionImageKeys
            // 
            this.reflectionImageKeys.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImageKeys.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImageKeys.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImageKeys.Image")));
            this.reflectionImageKeys.Location = new System.Drawing.Point(352, 12);
            this.reflectionImageKeys.Name = "reflectionImageKeys";
            this.reflectionImageKeys.Size = new System.Drawing.Size(117, 48);
            this.reflectionImageKeys.TabIndex = 4;
            this.reflectionImageKeys.Visible = false;
            // 
            // textBoxXLicense
            // 
            this.textBoxXLicense.Border.Class = "TextBoxBorder";
            this.textBoxXLicense.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXLicense.Location = new System.Drawing.Point(71, 56);
            this.textBoxXLicense.Name = "textBoxXLicense";
            this.textBoxXLicense.PreventEnterBeep = true;
            this.textBoxXLicense.ReadOnly = true;
            this.textBoxXLicense.Size = new System.Drawing.Size(241, 23);
            this.textBoxXLicense.TabIndex = 3;
            // 
            // textBoxXID
            // 
            this.textBoxXID.Border.Class = "TextBoxBorder";
            this.textBoxXID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxXID.Location = new System.Drawing.Point(71, 12);
            this.textBoxXID.Name = "textBoxXID";
            this.textBoxXID.PreventEnterBeep = true;
            this.textBoxXID.ReadOnly = true;
            this.textBoxXID.Size = new System.Drawing.Size(241, 23);
            this.textBoxXID.TabIndex = 2;
            // 
            // labelXLicense
            // 
            this.labelXLicense.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXLicense.Location = new System.Drawing.Point(12, 56);
            this.labelXLicense.Name = "labelXLicense";
            this.labelXLicense.Size = new System.Drawing.Size(53, 23);
            this.labelXLicense.TabIndex = 1;
            this.labelXLicense.Text = "License";
            // 
            // labelXID
            // 
            this.labelXID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXID.Location = new System.Drawing.Point(12, 12);
            this.labelXID.Name = "labelXID";
            this.labelXID.Size = new System.Drawing.Size(53, 23);
            this.labelXID.TabIndex = 0;
            this.labelXID.Text = "ID";
            // 
            // FormLicense
            // 
            this.ClientSize = new System.Drawing.Size(472, 133);
            this.Controls.Add(this.panelExBase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License";
            this.Load += new System.EventHandler(this.FormLicense_Load);
            this.panelExBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelExBase;
        private DevComponents.DotNetBar.LabelX labelXLicense;
        private DevComponents.DotNetBar.LabelX labelXID;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXLicense;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXID;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImageKeys;
        private DevComponents.DotNetBar.ButtonX buttonXLoad;
        private DevComponents.DotNetBar.ButtonX buttonXOK;
        private DevComponents.DotNetBar.LabelX labelXTips;
        private DevComponents.DotNetBar.LabelX labelXTipValue;
    }
}
