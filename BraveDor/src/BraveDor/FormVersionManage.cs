using BraveDor.UI.Support;
using System.Windows.Forms;

namespace BraveDor
{
    /// <summary>
    /// The version window that the start screen opens from its version label. The start screen
    /// keeps one instance and shows it again, so closing it only hides it.
    /// </summary>
    public class FormVersionManage : Form
    {
        public FormVersionManage()
        {
            this.Text = "Version";
            UIGlobal.InitiMultiLanguages(this);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }

            base.OnFormClosing(e);
        }
    }
}
