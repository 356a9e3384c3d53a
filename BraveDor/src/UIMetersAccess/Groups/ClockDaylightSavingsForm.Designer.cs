namespace BraveDor.UI.UIMetersAccess.Groups
{
    partial class ClockDaylightSavingsForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            BraveDor.Common.DLMSDateTime dlmsDateTime1 = new BraveDor.Common.DLMSDateTime();
            this.controlBaseDateTimeBase = new BraveDor.UI.UIBase.ControlBaseDateTime();
            this.buttonXOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // controlBaseDateTimeBase
            // 
            this.controlBaseDateTimeBase.CurrentControlType = BraveDor.UI.UIBase.ControlBaseDateTime.ControlType.DATETIME;
            this.controlBaseDateTimeBase.CurrentTimeFormat = BraveDor.UI.UIBase.ControlBaseDateTime.TimeFormat.HHMMSS;
            this.controlBaseDateTimeBase.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.controlBaseDateTimeBase.Location = new System.Drawing.Point(0, 1);
            this.controlBaseDateTimeBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.controlBaseDateTimeBase.Name = "controlBaseDateTimeBase";
            this.controlBaseDateTimeBase.Size = new System.Drawing.Size(282, 215);
            this.controlBaseDateTimeBase.TabIndex = 0;
            dlmsDateTime1.HexValue = "000000000000000000000000";
            this.controlBaseDateTimeBase.Value = dlmsDateTime1;
            // 
            // buttonXOK
            // 
            this.buttonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonXOK.Location = new System.Drawing.Point(105, 223);
            this.buttonXOK.Name = "buttonXOK";
            this.buttonXOK.Size = new System.Drawing.Size(75, 23);
            this.buttonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXOK.TabIndex = 1;
            this.buttonXOK.Text = "OK";
            this.buttonXOK.Click += new System.EventHandler(this.buttonXOK_Click);
            // 
            // ClockDaylightSavingsForm
            // 
            this.ClientSize = new System.Drawing.Size(282, 256);
            this.Controls.Add(this.buttonXOK);
            this.Controls.Add(this.controlBaseDateTimeBase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClockDaylightSavingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private UI.UIBase.ControlBaseDateTime controlBaseDateTimeBase;
        private DevComponents.DotNetBar.ButtonX buttonXOK;




    }
}
