using System.Collections.Generic;
using System.Windows.Forms;
using BraveDor.COSEM.Group;
using BraveDor.Language;

namespace BraveDor.UI.UIOBIS
{
    /// <summary>
    /// Editor of the scheme's capture object lists, one ControlCaptureObjectScheme a page. A new
    /// list starts with the capture objects of the tree; the user deletes those not wanted and
    /// marks the fixed ones from the list's menu.
    /// </summary>
    public class FormCaptureObjectEdit : FormSchemesEdit
    {
        private List<COSEMSchemeCaptureObject> mCaptureObjectSchemeList = new List<COSEMSchemeCaptureObject>();
        private Dictionary<string, string> mTreeCaptureObjectList = new Dictionary<string, string>();

        public FormCaptureObjectEdit()
        {
            Text = LanguageService.GetLanguageUIString("Capture objects editor");
            AddButton("Clear", delegate { CurrentScheme()?.Clear(); });
            AddButton("Delete objects", delegate { CurrentScheme()?.DeleteSelections(); });
            AddButton("Add tree objects", delegate { CurrentScheme()?.Set(mTreeCaptureObjectList); });
        }

        /// <summary>
        /// Set fills the pages; after OK, get returns the lists built from them.
        /// </summary>
        public List<COSEMSchemeCaptureObject> CaptureObjectSchemeList
        {
            get { return mCaptureObjectSchemeList; }
            set
            {
                mCaptureObjectSchemeList = value;
                foreach (COSEMSchemeCaptureObject scheme in value)
                {
                    AddSchemePage().Set(scheme);
                }
            }
        }

        /// <summary>
        /// Capture object codes of the tree's objects and their path names.
        /// </summary>
        public Dictionary<string, string> TreeCaptureObjectLsit
        {
            set { mTreeCaptureObjectList = value; }
        }

        /// <summary>
        /// Shows the page of the scheme with this name, if there is one.
        /// </summary>
        public string CurrentPagName
        {
            set
            {
                foreach (TabPage page in tabControlSchemes.TabPages)
                {
                    if (page.Text == value)
                    {
                        tabControlSchemes.SelectedTab = page;
                        break;
                    }
                }
            }
        }

        private ControlCaptureObjectScheme AddSchemePage()
        {
            ControlCaptureObjectScheme control = new ControlCaptureObjectScheme();
            TabPage page = AddPage(string.Empty, control);
            control.SchemeNameModifyEvent += delegate (string pName) { page.Text = pName; };
            return control;
        }

        private ControlCaptureObjectScheme CurrentScheme()
        {
            return tabControlSchemes.SelectedTab?.Controls[0] as ControlCaptureObjectScheme;
        }

        protected override void NewScheme()
        {
            ControlCaptureObjectScheme control = AddSchemePage();
            control.Set(new COSEMSchemeCaptureObject());
            control.Set(mTreeCaptureObjectList);
        }

        protected override bool SaveSchemes()
        {
            List<COSEMSchemeCaptureObject> schemes = new List<COSEMSchemeCaptureObject>();
            foreach (TabPage page in tabControlSchemes.TabPages)
            {
                schemes.Add(((ControlCaptureObjectScheme)page.Controls[0]).Get());
            }
            mCaptureObjectSchemeList = schemes;
            return true;
        }
    }
}
