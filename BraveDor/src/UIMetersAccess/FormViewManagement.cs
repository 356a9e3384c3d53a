using System;
using System.IO;
using System.Windows.Forms;
using BraveDor.COSEM.Group;
using BraveDor.Language;
using BraveDor.UI.Support;
using BraveDor.UI.UIBase;
using BraveDor.UI.UIMetersAccess.UIDLMS;
using BraveDor.UI.UIMetersAccess.UIIEC21;

namespace BraveDor.UI.UIMetersAccess
{
    /// <summary>
    /// Meters Access window: opens a .chi meter project and hosts the view of its protocol,
    /// FormViewIEC21 (Protocol 0) or FormViewDLMS (Protocol 1). F1..F9 go to the view.
    /// </summary>
    public class FormViewManagement : DevComponents.DotNetBar.OfficeForm
    {
        private MenuStrip menuStripMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private FormViewBase mView;

        public FormViewManagement()
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
        }

        /// <summary>
        /// Loads the project and replaces the current view by one for its protocol. ProjectPath
        /// and COSEMGroup are set before the view is added, because the view reads them when it
        /// loads.
        /// </summary>
        public void OpenProject(string pFilePath)
        {
            // The group list is read and the new view is set up before the current view is
            // touched.
            COSEMGroupList tGroupList = COSEMGroupList.GetObjectList(pFilePath);
            // Any Protocol value other than 0 gets the DLMS view, not only 1.
            FormViewBase tView = tGroupList.Protocol == 0 ? (FormViewBase)new FormViewIEC21() : new FormViewDLMS();
            tView.ProjectPath = Path.GetFileName(pFilePath);
            tView.COSEMGroup = tGroupList;
            tView.Dock = DockStyle.Fill;
            if (mView != null)
            {
                // The view is removed from Controls before it is disposed, so the form never holds
                // a disposed control.
                Controls.Remove(mView);
                mView.Dispose();
            }
            mView = tView;
            Controls.Add(mView);
            // Brought to the front so the Fill dock is laid out after the menu strip and takes
            // only the space left below it.
            mView.BringToFront();
            Text = string.Format("{0} - {1}", LanguageService.GetLanguageUIString("Meters Access"), pFilePath);
            // This becomes the starting folder of the next Open dialog.
            Options.RecentPath = Path.GetDirectoryName(pFilePath);
        }

        private void open_Click(object sender, EventArgs e)
        {
            OpenFileDialog tDialog = new OpenFileDialog();
            tDialog.Filter = LanguageService.GetLanguageUIString("a scheme file") + "(.chi)|*.chi";
            tDialog.InitialDirectory = Options.RecentPath;
            if (tDialog.ShowDialog() == DialogResult.OK)
            {
                OpenProject(tDialog.FileName);
            }
        }

        /// <summary>
        /// F1..F9 go to the view whichever control has the focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Modifier bits make keyData larger than F9, so Ctrl+F1 or Shift+F2 fall through to
            // the base handler and only bare F1..F9 reach the view.
            if (mView != null && keyData >= Keys.F1 && keyData <= Keys.F9)
            {
                mView.ShortcutKey(keyData);
                // Returning true ends handling, so the focused control never sees these keys.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            this.menuStripMain = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem });
            this.menuStripMain.Name = "menuStripMain";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.openToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::BraveDor.Properties.Resources.Open;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new EventHandler(this.open_Click);
            // 
            // FormViewManagement
            // 
            this.ClientSize = new System.Drawing.Size(1166, 680);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormViewManagement";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Meters Access";
            this.menuStripMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
