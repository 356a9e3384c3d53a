using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TabControl = System.Windows.Forms.TabControl;
using BraveDor.Language;

namespace BraveDor.UI.UIOBIS
{
    /// <summary>
    /// Editor of a list of named schemes, one page a scheme, whose text is the scheme's name. New
    /// adds a page, Delete removes the one shown, and OK closes with DialogResult.OK once
    /// SaveSchemes accepts the pages; the caller reads the schemes back only then.
    /// </summary>
    public abstract class FormSchemesEdit : Office2007Form
    {
        protected TabControl tabControlSchemes;
        private FlowLayoutPanel panelButtons;

        protected FormSchemesEdit()
        {
            tabControlSchemes = new TabControl();
            tabControlSchemes.Dock = DockStyle.Fill;
            panelButtons = new FlowLayoutPanel();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 34;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            Controls.Add(tabControlSchemes);
            Controls.Add(panelButtons);
            AddButton("OK", delegate
            {
                if (SaveSchemes())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            });
            AddButton("Delete scheme", delegate
            {
                if (tabControlSchemes.SelectedTab != null)
                {
                    tabControlSchemes.TabPages.Remove(tabControlSchemes.SelectedTab);
                }
            });
            AddButton("New scheme", delegate { NewScheme(); });
            ClientSize = new System.Drawing.Size(820, 520);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected ButtonX AddButton(string pText, EventHandler pClick)
        {
            ButtonX button = new ButtonX();
            button.Text = LanguageService.GetLanguageUIString(pText);
            button.AutoSize = true;
            button.Click += pClick;
            panelButtons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Adds a page holding pContent, shows it and returns it.
        /// </summary>
        protected TabPage AddPage(string pName, Control pContent)
        {
            TabPage page = new TabPage(pName);
            pContent.Dock = DockStyle.Fill;
            page.Controls.Add(pContent);
            tabControlSchemes.TabPages.Add(page);
            tabControlSchemes.SelectedTab = page;
            return page;
        }

        /// <summary>
        /// A page of a name box above a grid with the given columns, the grid in the page's Tag.
        /// </summary>
        protected TabPage AddGridPage(string pName, params DataGridViewColumn[] pColumns)
        {
            DataGridViewX grid = new DataGridViewX();
            grid.Columns.AddRange(pColumns);
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = System.Drawing.Color.White;
            TextBoxX textBoxName = new TextBoxX();
            textBoxName.Dock = DockStyle.Fill;
            textBoxName.Text = pName;
            LabelX labelName = new LabelX();
            labelName.Text = LanguageService.GetLanguageUIString("Scheme name");
            labelName.Dock = DockStyle.Left;
            Panel panelName = new Panel();
            panelName.Dock = DockStyle.Top;
            panelName.Height = 24;
            panelName.Controls.Add(textBoxName);
            panelName.Controls.Add(labelName);
            Panel panel = new Panel();
            panel.Controls.Add(grid);
            grid.Dock = DockStyle.Fill;
            panel.Controls.Add(panelName);
            TabPage page = AddPage(pName, panel);
            textBoxName.TextChanged += delegate { page.Text = textBoxName.Text; };
            page.Tag = grid;
            return page;
        }

        /// <summary>
        /// The rows of a page's grid, the new row left out.
        /// </summary>
        protected static IEnumerable<DataGridViewRow> GridRows(TabPage pPage)
        {
            foreach (DataGridViewRow row in ((DataGridView)pPage.Tag).Rows)
            {
                if (!row.IsNewRow)
                {
                    yield return row;
                }
            }
        }

        protected abstract void NewScheme();

        /// <summary>
        /// Takes the schemes from the pages; false keeps the dialog open.
        /// </summary>
        protected abstract bool SaveSchemes();

        /// <summary>
        /// The shared message of a value that does not convert.
        /// </summary>
        protected static bool ShowError()
        {
            MessageBox.Show(LanguageService.GetLanguageMsgString("Error!!!"), LanguageService.GetLanguageMsgString("Error Info"));
            return false;
        }
    }
}
