using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraveDor.COSEM.Group;
using BraveDor.Language;

namespace BraveDor.UI.UIOBIS
{
    /// <summary>
    /// Editor of the scheme's combine-check lists: each page one list of status bits, their
    /// descriptions and whether they may be edited.
    /// </summary>
    public class FormCombineCheckEdit : FormSchemesEdit
    {
        private List<COSEMSchemeCombineCheck> mSchemes = new List<COSEMSchemeCombineCheck>();

        public FormCombineCheckEdit()
        {
            Text = LanguageService.GetLanguageUIString("Combine check editor");
        }

        /// <summary>
        /// Set fills the pages; after OK, get returns new lists built from them.
        /// </summary>
        public List<COSEMSchemeCombineCheck> Schemes
        {
            get { return mSchemes; }
            set
            {
                // The new pages are added after any pages already present; this setter does not
                // remove them.
                mSchemes = value;
                foreach (COSEMSchemeCombineCheck scheme in value)
                {
                    // The Tag of each page made by AddGridPage holds that page's grid.
                    DataGridView grid = (DataGridView)AddCheckPage(scheme.SchemeName).Tag;
                    foreach (COSEMBitCheckItem item in scheme.COSEMCombineCheck)
                    {
                        // The bit number is shown as text and is read back with Convert.ToByte
                        // when saving.
                        grid.Rows.Add(item.BitNo.ToString(), item.Description, item.EditEnabled);
                    }
                }
            }
        }

        private TabPage AddCheckPage(string pName)
        {
            return AddGridPage(pName,
                new DataGridViewTextBoxColumn { Name = "ColumnBitNo", HeaderText = LanguageService.GetLanguageUIString("Bit No.") },
                new DataGridViewTextBoxColumn { Name = "ColumnDescription", HeaderText = LanguageService.GetLanguageUIString("Description") },
                new DataGridViewCheckBoxColumn { Name = "ColumnEditEnabled", HeaderText = LanguageService.GetLanguageUIString("Editable") });
        }

        protected override void NewScheme()
        {
            AddCheckPage(string.Empty);
        }

        protected override bool SaveSchemes()
        {
            List<COSEMSchemeCombineCheck> schemes = new List<COSEMSchemeCombineCheck>();
            // One bad cell stops the whole save. mSchemes keeps the previous lists, and the result
            // of ShowError is returned.
            try
            {
                foreach (TabPage page in tabControlSchemes.TabPages)
                {
                    COSEMSchemeCombineCheck scheme = new COSEMSchemeCombineCheck();
                    // The tab text is the scheme name. Pages made by NewScheme start with an empty
                    // name.
                    scheme.SchemeName = page.Text;
                    foreach (DataGridViewRow row in GridRows(page))
                    {
                        COSEMBitCheckItem item = new COSEMBitCheckItem();
                        // An empty cell gives bit 0. Text that is not a whole number from 0 to 255
                        // throws and is caught below.
                        item.BitNo = Convert.ToByte(row.Cells[0].Value);
                        item.Description = (string)row.Cells[1].Value;
                        item.EditEnabled = Convert.ToBoolean(row.Cells[2].Value);
                        scheme.COSEMCombineCheck.Add(item);
                    }
                    schemes.Add(scheme);
                }
            }
            catch (Exception)
            {
                return ShowError();
            }
            mSchemes = schemes;
            return true;
        }
    }
}
