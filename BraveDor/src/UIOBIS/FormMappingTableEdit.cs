using System.Collections.Generic;
using System.Windows.Forms;
using BraveDor.COSEM.Group;
using BraveDor.Language;

namespace BraveDor.UI.UIOBIS
{
    /// <summary>
    /// Editor of the scheme's mapping tables: each page one table of values and their descriptions.
    /// </summary>
    public class FormMappingTableEdit : FormSchemesEdit
    {
        private List<COSEMSchemeMappingTable> mSchemes = new List<COSEMSchemeMappingTable>();

        public FormMappingTableEdit()
        {
            Text = LanguageService.GetLanguageUIString("Mapping table editor");
        }

        /// <summary>
        /// Set fills the pages; after OK, get returns new tables built from them.
        /// </summary>
        public List<COSEMSchemeMappingTable> Schemes
        {
            get { return mSchemes; }
            set
            {
                // The new pages are added after any pages already present; this setter does not
                // remove them.
                mSchemes = value;
                foreach (COSEMSchemeMappingTable scheme in value)
                {
                    DataGridView grid = (DataGridView)AddTablePage(scheme.SchemeName).Tag;
                    foreach (COSEMMappingItem item in scheme.COSEMMappingTable)
                    {
                        // Value and Description are both text, so they are shown and saved without
                        // any conversion.
                        grid.Rows.Add(item.Value, item.Description);
                    }
                }
            }
        }

        private TabPage AddTablePage(string pName)
        {
            return AddGridPage(pName,
                new DataGridViewTextBoxColumn { Name = "ColumnValue", HeaderText = LanguageService.GetLanguageUIString("Value") },
                new DataGridViewTextBoxColumn { Name = "ColumnDescription", HeaderText = LanguageService.GetLanguageUIString("Description") });
        }

        protected override void NewScheme()
        {
            AddTablePage(string.Empty);
        }

        protected override bool SaveSchemes()
        {
            List<COSEMSchemeMappingTable> schemes = new List<COSEMSchemeMappingTable>();
            foreach (TabPage page in tabControlSchemes.TabPages)
            {
                COSEMSchemeMappingTable scheme = new COSEMSchemeMappingTable();
                scheme.SchemeName = page.Text;
                // Cells are cast straight to string. An empty cell gives null.
                foreach (DataGridViewRow row in GridRows(page))
                {
                    COSEMMappingItem item = new COSEMMappingItem();
                    item.Value = (string)row.Cells[0].Value;
                    item.Description = (string)row.Cells[1].Value;
                    scheme.COSEMMappingTable.Add(item);
                }
                schemes.Add(scheme);
            }
            // The lists are always replaced with new ones built from the pages, and the save
            // always succeeds.
            mSchemes = schemes;
            return true;
        }
    }
}
