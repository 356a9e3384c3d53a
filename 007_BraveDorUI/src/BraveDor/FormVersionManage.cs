using BraveDor.UI.Support;
using System.Windows.Forms;

namespace BraveDor
{
    /// <summary>
    /// The version window that the start screen opens from its version label.
    /// </summary>
    public class FormVersionManage : Form
    {
        public FormVersionManage()
        {
            this.Text = "Version";
            UIGlobal.InitiMultiLanguages(this);
        }
    }
}
