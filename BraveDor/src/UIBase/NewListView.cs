using System.Windows.Forms;

namespace BraveDor.UI.UIBase
{
    /// <summary>
    /// List view for the logs: double-buffered, so rows added from worker threads do not flicker.
    /// </summary>
    public class NewListView : ListView
    {
        public NewListView()
        {
            DoubleBuffered = true;
        }
    }
}
