/*
 * A user control that edits one capture-object scheme: a name, a maximum count, and a grid of
 * rows, each holding a running number, a hex code and a path name. Set fills the grid from a
 * scheme or a dictionary, Get reads it back, and the context menu adds rows or toggles their fixed
 * state. A row's Silver background is the only record that it is fixed: Set and the menu paint it,
 * and Get sorts rows by it into the fixed or normal list. Editing the name box raises
 * SchemeNameModifyEvent through SchemeNameModify.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using BraveDor.Common;
using BraveDor.COSEM.Group;
using BraveDor.UI.Support;

namespace BraveDor.UI.UIOBIS
{
    public partial class ControlCaptureObjectScheme : UserControl
    {
        public delegate void SchemeNameModifyEventHandle(string pName);
        /// <summary>
        /// Raised with the box's text on every change to the name box, including when Set assigns a
        /// different name.
        /// </summary>
        public event SchemeNameModifyEventHandle SchemeNameModifyEvent;

        public ControlCaptureObjectScheme()
        {
            InitializeComponent();
            UIGlobal.InitiMultiLanguages(this);
        }

        public string SchemeName { get { return this.textBoxXName.Text; } }

        public COSEMSchemeCaptureObject Get()
        {
            COSEMSchemeCaptureObject tmp = new COSEMSchemeCaptureObject();
            tmp.SchemeName = this.textBoxXName.Text;
            // An empty box yields 10. Otherwise the text is converted as an integer; the key
            // filter passes a digits-only pattern and the box holds at most three characters.
            tmp.MaxCounter = !string.IsNullOrEmpty(this.textBoxXMaxNumbers.Text) ? Convert.ToInt32(this.textBoxXMaxNumbers.Text) : 10;
            for (int i = 0; i < this.dataGridViewXList.Rows.Count; i++)
            {
                COSEMCaptureObject capObj = new COSEMCaptureObject();
                capObj.CodeHex = this.dataGridViewXList.Rows[i].Cells["ColumnCodeHex"].Value.ToString();
                capObj.Description = this.dataGridViewXList.Rows[i].Cells["ColumnPathName"].Value.ToString();
                // The background colour is the data here: only rows painted exactly Color.Silver
                // go to the fixed list, so changing the colour used by Set or the menu changes
                // what Get returns.
                if (this.dataGridViewXList.Rows[i].DefaultCellStyle.BackColor == Color.Silver)
                    tmp.FixedCaptureObjectList.Add(capObj);
                else
                    tmp.CaptureObjectList.Add(capObj);
            }
            return tmp;
        }

        public void Set(COSEMSchemeCaptureObject pScheme)
        {
            this.textBoxXName.Text = pScheme.SchemeName;
            this.textBoxXMaxNumbers.Text = (pScheme.MaxCounter.ToString());
            // The grid is not cleared, so Set merges into any rows already shown; call Clear first
            // to replace them. Fixed objects are handled first, so they land above the normal
            // ones.
            foreach (COSEMCaptureObject capObj in pScheme.FixedCaptureObjectList)
            {
                string paddedCode = capObj.CodeHex.Length < 22 ? capObj.CodeHex + "0000" : capObj.CodeHex;
                bool exist = false;
                for (int i = 0; i < this.dataGridViewXList.Rows.Count; i++)
                {
                    string cellCode = this.dataGridViewXList.Rows[i].Cells["ColumnCodeHex"].Value.ToString();
                    // A code already in the grid is skipped and its row keeps its colour, so an
                    // existing normal row stays normal even if the scheme lists it as fixed.
                    if (capObj.CodeHex == cellCode || paddedCode == cellCode)
                    {
                        exist = true;
                        break;
                    }
                }
                if (!exist)
                {
                    // Codes shorter than 22 characters get "0000" appended before they are shown.
                    // For example, an 18-character code is stored as 22 characters. The existence
                    // check above compares the code both as given and as padded.
                    this.dataGridViewXList.Rows.Add(this.dataGridViewXList.Rows.Count + 1, paddedCode, capObj.Description);
                    this.dataGridViewXList.Rows[this.dataGridViewXList.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Silver;
                }
            }
            foreach (COSEMCaptureObject capObj in pScheme.CaptureObjectList)
            {
                // Because the fixed loop ran first, a code listed as both fixed and normal appears
                // once, as a fixed row.
                string paddedCode = capObj.CodeHex.Length < 22 ? capObj.CodeHex + "0000" : capObj.CodeHex;
                bool exist = false;
                for (int i = 0; i < this.dataGridViewXList.Rows.Count; i++)
                {
                    string cellCode = this.dataGridViewXList.Rows[i].Cells["ColumnCodeHex"].Value.ToString();
                    if (capObj.CodeHex == cellCode || paddedCode == cellCode)
                    {
                        exist = true;
                        break;
                    }
                }
                if (!exist)
                {
                    this.dataGridViewXList.Rows.Add(this.dataGridViewXList.Rows.Count + 1, paddedCode, capObj.Description);
                }
            }
        }

        /// <summary>
        /// Keys are compared and stored exactly as given, with no padding, and the added rows are
        /// left uncoloured, so Get treats them as normal objects.
        /// </summary>
        public void Set(Dictionary<string, string> pCaptureObjectList)
        {
            foreach (KeyValuePair<string, string> keyValue in pCaptureObjectList)
            {
                bool exist = false;
                for (int i = 0; i < this.dataGridViewXList.Rows.Count; i++)
                {
                    if (keyValue.Key == this.dataGridViewXList.Rows[i].Cells["ColumnCodeHex"].Value.ToString())
                    {
                        exist = true;
                        break;
                    }
                }
                if (!exist)
                {
                    this.dataGridViewXList.Rows.Add(this.dataGridViewXList.Rows.Count + 1, keyValue.Key, keyValue.Value);
                }
            }
        }

        public void DeleteSelections()
        {
            // Selected rows are copied to a list before removal because removing rows changes the
            // SelectedRows collection being indexed.
            if (this.dataGridViewXList.SelectedRows.Count > 0)
            {
                List<DataGridViewRow> rowLists = new List<DataGridViewRow>();
                for (int i = 0; i < this.dataGridViewXList.SelectedRows.Count; i++)
                {
                    rowLists.Add(this.dataGridViewXList.SelectedRows[i]);
                }
                for (int i = 0; i < rowLists.Count; i++)
                {
                    this.dataGridViewXList.Rows.Remove(rowLists[i]);
                }
                // Renumbers what remains from 1: deleting row 2 of 4 leaves rows numbered 1, 2, 3.
                for (int i = 0; i < this.dataGridViewXList.Rows.Count; i++)
                {
                    this.dataGridViewXList.Rows[i].Cells["ColumnNo"].Value = i + 1;
                }
            }
        }

        public void Clear()
        {
            // Only the grid is emptied; the name and max-number boxes keep their text.
            this.dataGridViewXList.Rows.Clear();
        }

        public void SchemeNameModify(string pName)
        {
            if (SchemeNameModifyEvent != null)
            {
                SchemeNameModifyEvent(pName);
            }
        }

        private void textBoxXMaxNumbers_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.TextBox_KeyPress(e, "^([0-9]*)$");
        }

        private void newAObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormNewACaptureObject f = new FormNewACaptureObject();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bool exist = false;
                for (int i = 0; i < this.dataGridViewXList.Rows.Count; i++)
                {
                    // Cell index 1 is the Code hex column. The dialog's code is compared as typed,
                    // without the padding Set applies.
                    if (f.CodeHex == this.dataGridViewXList.Rows[i].Cells[1].Value.ToString())
                    {
                        exist = true;
                        break;
                    }
                }
                if (!exist)
                {
                    // New rows take the next number and start uncoloured, that is, not fixed.
                    this.dataGridViewXList.Rows.Add(this.dataGridViewXList.Rows.Count + 1, f.CodeHex, f.PathName);
                }
            }
        }

        private void textBoxXName_TextChanged(object sender, EventArgs e)
        {
            SchemeNameModify(((TextBox)sender).Text);
        }

        private void setFixedObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewXList.SelectedRows != null)
            {
                for (int i = 0; i < this.dataGridViewXList.SelectedRows.Count; i++)
                {
                    // Painting Silver is what marks these rows as fixed for Get.
                    this.dataGridViewXList.SelectedRows[i].DefaultCellStyle.BackColor = Color.Silver;
                }
            }
        }

        private void cancelFixedObjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewXList.SelectedRows != null)
            {
                for (int i = 0; i < this.dataGridViewXList.SelectedRows.Count; i++)
                {
                    // Only Silver rows are reset, to White, matching the grid background; other
                    // rows are left as they are.
                    if (this.dataGridViewXList.SelectedRows[i].DefaultCellStyle.BackColor == Color.Silver)
                        this.dataGridViewXList.SelectedRows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
    }
}
