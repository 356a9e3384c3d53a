using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BraveDor.COSEM.Group;
using BraveDor.Language;

namespace BraveDor.UI.UIOBIS
{
    /// <summary>
    /// Editor of the scheme's event codes and their descriptions, one row a code.
    /// </summary>
    public class FormEventCodeEdit : Office2007Form
    {
        private List<COSEMEventCode> mEventCodeList = new List<COSEMEventCode>();
        private DataGridViewX dataGridViewXCodes;
        private ButtonX buttonXOK;

        public FormEventCodeEdit()
        {
            dataGridViewXCodes = new DataGridViewX();
            dataGridViewXCodes.Dock = DockStyle.Fill;
            dataGridViewXCodes.BackgroundColor = System.Drawing.Color.White;
            dataGridViewXCodes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewXCodes.Columns.Add("ColumnCode", LanguageService.GetLanguageUIString("Event code"));
            dataGridViewXCodes.Columns.Add("ColumnDescription", LanguageService.GetLanguageUIString("Description"));
            // The other column keeps the default weight of 100, so the code column takes 25 of 125
            // parts, about a fifth of the width.
            dataGridViewXCodes.Columns[0].FillWeight = 25;
            buttonXOK = new ButtonX();
            buttonXOK.Text = LanguageService.GetLanguageUIString("OK");
            buttonXOK.Dock = DockStyle.Bottom;
            buttonXOK.Click += buttonXOK_Click;
            Controls.Add(dataGridViewXCodes);
            Controls.Add(buttonXOK);
            ClientSize = new System.Drawing.Size(520, 480);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageService.GetLanguageUIString("Event code editor");
        }

        /// <summary>
        /// Set fills the rows; after OK, get returns a new list built from them.
        /// </summary>
        public List<COSEMEventCode> EventCodeList
        {
            get { return mEventCodeList; }
            set
            {
                mEventCodeList = value;
                dataGridViewXCodes.Rows.Clear();
                // The list must not be null. Any rows already in the grid are cleared first.
                foreach (COSEMEventCode code in value)
                {
                    dataGridViewXCodes.Rows.Add(code.Code.ToString(), code.Description);
                }
            }
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            List<COSEMEventCode> codes = new List<COSEMEventCode>();
            try
            {
                foreach (DataGridViewRow row in dataGridViewXCodes.Rows)
                {
                    // The grid's blank row for new entries is not a code.
                    if (!row.IsNewRow)
                    {
                        COSEMEventCode code = new COSEMEventCode();
                        // An empty cell gives code 0. Text that is not a whole number from 0 to
                        // 255 throws and is caught below.
                        code.Code = Convert.ToByte(row.Cells[0].Value);
                        // A missing description is stored as an empty string, not null.
                        code.Description = (string)row.Cells[1].Value ?? string.Empty;
                        codes.Add(code);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("Error!!!"), LanguageService.GetLanguageMsgString("Error Info"));
                // The dialog stays open and EventCodeList keeps its previous list, so the user can
                // correct the rows.
                return;
            }
            mEventCodeList = codes;
            // The dialog result is set before Close so that ShowDialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
