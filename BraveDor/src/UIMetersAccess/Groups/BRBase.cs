/*
 * Base control for the parameter editors in the edit-properties dialog. The three-argument
 * constructor stores the protocol, the COSEM element being edited and the scheme in protected
 * fields, which subclasses read when they build their UI and write back to in GetDisplayValue. The
 * parameterless constructor leaves the defaults (IEC1107 and a new empty element and scheme), so
 * the control can still be created without data.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraveDor.Protocol.DLMS;
using BraveDor.COSEM.Group;
using BraveDor.Common;
using BraveDor.COSEM;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    /// <summary>
    /// 所有显示名称的基类
    /// </summary>
    public class BRBase : UserControl
    {
        private System.ComponentModel.IContainer components;

        protected ProtocolType mProtocol = ProtocolType.IEC1107;

        protected COSEMObjectElement mElement = new COSEMObjectElement();

        protected COSEMScheme mScheme = new COSEMScheme();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BRBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// 用于统一版本创建本类型控件
        /// </summary>
        public BRBase(ProtocolType pProtocol, COSEMObjectElement pElement, COSEMScheme pScheme)
        {
            InitializeComponent();

            mProtocol = pProtocol;
            mElement = pElement;
            mScheme = pScheme;
        }

        /// <summary>
        /// Lets a number box take digits and the current culture's decimal separator, the form in
        /// which the grid shows its values and Convert.ToDouble reads them back.
        /// </summary>
        protected static void DecimalTextBox_KeyPress(KeyPressEventArgs e)
        {
            // The separator is escaped because it may be '.', which in a regex would match any
            // character. The pattern is anchored and matches exactly one character: a digit or the
            // separator.
            Helper.TextBox_KeyPress(e, "^([0-9]|" + System.Text.RegularExpressions.Regex.Escape(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + ")$");
        }

        /// <summary>
        /// 返回要在编辑属性对话框主界面参数栏显示的值
        /// </summary>
        /// <returns>要在编辑属性对话框主界面参数栏显示的值</returns>
        public virtual string GetDisplayValue()
        {
            // Subclasses override this and also save their edited value into mElement here, so the
            // dialog must call it to commit changes.
            return string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BRBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BRBase";
            this.Size = new System.Drawing.Size(500, 380);
            this.ResumeLayout(false);
        }
    }
}
