using System.Drawing;
using System.Windows.Forms;


using DevComponents.Editors;
using DevComponents.DotNetBar;


namespace BraveDor.UI.UIMetersAccess.Groups
{
	partial class BRIDIPAddress
	{
		private System.ComponentModel.IContainer components;

		private PanelEx panelExBase;

		private IntegerInput integerInputIP1;

		private IntegerInput integerInputIP4;

		private IntegerInput integerInputIP3;

		private IntegerInput integerInputIP2;


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		void InitializeComponent()
		{
			this.panelExBase = new DevComponents.DotNetBar.PanelEx();
			this.integerInputIP1 = new DevComponents.Editors.IntegerInput();
			this.integerInputIP2 = new DevComponents.Editors.IntegerInput();
			this.integerInputIP3 = new DevComponents.Editors.IntegerInput();
			this.integerInputIP4 = new DevComponents.Editors.IntegerInput();
			this.panelExBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP4)).BeginInit();
			this.SuspendLayout();
			this.panelExBase.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelExBase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelExBase.Controls.Add(this.integerInputIP4);
			this.panelExBase.Controls.Add(this.integerInputIP3);
			this.panelExBase.Controls.Add(this.integerInputIP2);
			this.panelExBase.Controls.Add(this.integerInputIP1);
			this.panelExBase.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelExBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelExBase.Location = new System.Drawing.Point(0, 0);
			this.panelExBase.Name = "panelExBase";
			this.panelExBase.Size = new System.Drawing.Size(500, 380);
			this.panelExBase.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelExBase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelExBase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelExBase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelExBase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelExBase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelExBase.Style.GradientAngle = 90;
			this.panelExBase.TabIndex = 0;
			// 
			// integerInputIP1
			// 
			// 
			// 
			// 
			this.integerInputIP1.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputIP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputIP1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputIP1.Location = new System.Drawing.Point(130, 166);
			this.integerInputIP1.MaxValue = 255;
			this.integerInputIP1.MinValue = 0;
			this.integerInputIP1.Name = "integerInputIP1";
			this.integerInputIP1.ShowUpDown = true;
			this.integerInputIP1.Size = new System.Drawing.Size(53, 23);
			this.integerInputIP1.TabIndex = 0;
			this.integerInputIP1.Value = 127;
			// 
			// integerInputIP2
			// 
			// 
			// 
			// 
			this.integerInputIP2.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputIP2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputIP2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputIP2.Location = new System.Drawing.Point(189, 166);
			this.integerInputIP2.MaxValue = 255;
			this.integerInputIP2.MinValue = 0;
			this.integerInputIP2.Name = "integerInputIP2";
			this.integerInputIP2.ShowUpDown = true;
			this.integerInputIP2.Size = new System.Drawing.Size(53, 23);
			this.integerInputIP2.TabIndex = 1;
			// 
			// integerInputIP3
			// 
			// 
			// 
			// 
			this.integerInputIP3.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputIP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputIP3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputIP3.Location = new System.Drawing.Point(248, 166);
			this.integerInputIP3.MaxValue = 255;
			this.integerInputIP3.MinValue = 0;
			this.integerInputIP3.Name = "integerInputIP3";
			this.integerInputIP3.ShowUpDown = true;
			this.integerInputIP3.Size = new System.Drawing.Size(53, 23);
			this.integerInputIP3.TabIndex = 2;
			// 
			// integerInputIP4
			// 
			// 
			// 
			// 
			this.integerInputIP4.BackgroundStyle.Class = "DateTimeInputBackground";
			this.integerInputIP4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.integerInputIP4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.integerInputIP4.Location = new System.Drawing.Point(307, 166);
			this.integerInputIP4.MaxValue = 255;
			this.integerInputIP4.MinValue = 0;
			this.integerInputIP4.Name = "integerInputIP4";
			this.integerInputIP4.ShowUpDown = true;
			this.integerInputIP4.Size = new System.Drawing.Size(53, 23);
			this.integerInputIP4.TabIndex = 3;
			this.integerInputIP4.Value = 1;
			// 
			// BRIDIPAddress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelExBase);
			this.Name = "BRIDIPAddress";
			this.panelExBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInputIP4)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
	}
}
