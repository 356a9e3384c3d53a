using BraveDor.Language;
using DevComponents.DotNetBar;
using BraveDor.UI.UIBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BraveDor.UI.Support
{
    /// <summary>
    /// What the forms share: the group controls found in this assembly, the translation of their
    /// texts and the OBIS code translater.
    /// </summary>
    public static class UIGlobal
    {
        /// <summary>
        /// Group control types by interface name (COSEMGroupAssigment.InterfaceName).
        /// </summary>
        public static readonly Dictionary<string, Type> GroupControls = new Dictionary<string, Type>();

        /// <summary>
        /// Class ids each group control shows, by interface name.
        /// </summary>
        public static readonly Dictionary<string, ushort[]> GroupControlClassIds = new Dictionary<string, ushort[]>();

        public static TranslateOBISCode sTranslateOBISCode;

        /// <summary>
        /// Registers every class of this assembly that carries a COSEMControl attribute of level
        /// GROUP under the attribute's name.
        /// </summary>
        public static void GetControls()
        {
            foreach (Type type in typeof(UIGlobal).Assembly.GetTypes())
            {
                COSEMControlAttribute attr = Attribute.GetCustomAttribute(type, typeof(COSEMControlAttribute)) as COSEMControlAttribute;
                if (attr != null && attr.Level == ControlLevel.GROUP)
                {
                    GroupControls[attr.Name] = type;
                    GroupControlClassIds[attr.Name] = attr.ClassIds;
                }
            }
        }

        /// <summary>
        /// Translates the texts of a control, its children and the items of its menus and bars
        /// into the current language. Text boxes keep their content.
        /// </summary>
        public static void InitiMultiLanguages(Control pControl)
        {
            if (!(pControl is TextBoxBase) && !string.IsNullOrEmpty(pControl.Text))
            {
                pControl.Text = LanguageService.GetLanguageUIString(pControl.Text);
            }

            if (pControl is Bar)
            {
                InitiMultiLanguages(((Bar)pControl).Items);
            }
            else if (pControl is ToolStrip)
            {
                InitiMultiLanguages(((ToolStrip)pControl).Items);
            }

            foreach (Control child in pControl.Controls)
            {
                InitiMultiLanguages(child);
            }
        }

        private static void InitiMultiLanguages(IEnumerable<BaseItem> pItems)
        {
            foreach (BaseItem item in pItems)
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    item.Text = LanguageService.GetLanguageUIString(item.Text);
                }

                InitiMultiLanguages(item.SubItems);
            }
        }

        private static void InitiMultiLanguages(ToolStripItemCollection pItems)
        {
            foreach (ToolStripItem item in pItems)
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    item.Text = LanguageService.GetLanguageUIString(item.Text);
                }

                if (item is ToolStripDropDownItem)
                {
                    InitiMultiLanguages(((ToolStripDropDownItem)item).DropDownItems);
                }
            }
        }

        /// <summary>
        /// Removes the row of the panel that holds the control and moves the rows below it up.
        /// </summary>
        public static void DeleteRowFromControl(TableLayoutPanel pPanel, Control pControl)
        {
            int row = pPanel.GetRow(pControl);
            if (row < 0 || !pPanel.Controls.Contains(pControl))
            {
                return;
            }

            pPanel.SuspendLayout();
            foreach (Control control in pPanel.Controls.Cast<Control>().ToList())
            {
                int controlRow = pPanel.GetRow(control);
                if (controlRow == row)
                {
                    pPanel.Controls.Remove(control);
                }
                else if (controlRow > row)
                {
                    pPanel.SetRow(control, controlRow - 1);
                }
            }

            if (row < pPanel.RowStyles.Count)
            {
                pPanel.RowStyles.RemoveAt(row);
            }

            pPanel.RowCount--;
            pPanel.ResumeLayout();
        }

        /// <summary>
        /// The first name declared for the message type (WRITE, READ, ...), as the logs show it:
        /// the type has several names a value, and Enum.GetName may return any of them.
        /// </summary>
        public static string ActionName(BraveDor.Common.Helper.CustomMessage pType)
        {
            foreach (FieldInfo tField in typeof(BraveDor.Common.Helper.CustomMessage).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if ((BraveDor.Common.Helper.CustomMessage)tField.GetValue(null) == pType)
                    return tField.Name;
            }
            return pType.ToString();
        }

        /// <summary>
        /// Loads the OBIS description tables from the spreadsheet in the folder.
        /// </summary>
        public static void InitiTranslater(string pDirPath)
        {
            sTranslateOBISCode = new TranslateOBISCode();
            sTranslateOBISCode.DirPath = pDirPath;
        }
    }
}
