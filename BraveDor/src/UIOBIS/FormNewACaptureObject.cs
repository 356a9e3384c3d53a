using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using BraveDor.Language;

namespace BraveDor.UI.UIOBIS
{
    /// <summary>
    /// Asks for a capture object that is not in the tree. CodeHex has the form of the tree's
    /// capture codes: class id (4 hex digits), logical name (12), attribute (2), data index (4).
    /// </summary>
    public class FormNewACaptureObject : Office2007Form
    {
        /// <summary>
        /// The range 0..65535 always fits the four hex digits of CodeHex.
        /// </summary>
        private IntegerInput integerInputClassId = new IntegerInput { MinValue = 0, MaxValue = ushort.MaxValue, Value = 3 };
        private TextBoxX textBoxXOBIS = new TextBoxX { MaxLength = 12 };
        /// <summary>
        /// The range 1..127 always fits the two hex digits of CodeHex.
        /// </summary>
        private IntegerInput integerInputAttribute = new IntegerInput { MinValue = 1, MaxValue = sbyte.MaxValue, Value = 2 };
        private IntegerInput integerInputDataIndex = new IntegerInput { MinValue = 0, MaxValue = ushort.MaxValue };
        private TextBoxX textBoxXPathName = new TextBoxX();
        private TableLayoutPanel tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };

        public FormNewACaptureObject()
        {
            AddRow("Class id", integerInputClassId);
            AddRow("OBIS", textBoxXOBIS);
            AddRow("Attribute", integerInputAttribute);
            AddRow("Data index", integerInputDataIndex);
            AddRow("Path name", textBoxXPathName);
            ButtonX buttonXOK = new ButtonX();
            buttonXOK.Text = LanguageService.GetLanguageUIString("OK");
            buttonXOK.Click += buttonXOK_Click;
            AddRow(string.Empty, buttonXOK);
            Controls.Add(tableLayoutPanel);
            AcceptButton = buttonXOK;
            ClientSize = new System.Drawing.Size(340, 200);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageService.GetLanguageUIString("New a capture object");
        }

        /// <summary>
        /// Set only when OK is pressed with a valid OBIS, and null otherwise.
        /// </summary>
        public string CodeHex { get; private set; }

        public string PathName { get; private set; }

        private void AddRow(string pLabel, Control pControl)
        {
            LabelX label = new LabelX();
            label.Text = LanguageService.GetLanguageUIString(pLabel);
            // Every field gets the same width so the second column lines up.
            pControl.Width = 200;
            tableLayoutPanel.Controls.Add(label);
            tableLayoutPanel.Controls.Add(pControl);
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            // The same rule as the OBIS box of the node editor, and hex digits as in a logical name.
            if (!Regex.IsMatch(textBoxXOBIS.Text, "^[0-9A-Fa-f]{12}$"))
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString("OBIS error, please check!"));
                return;
            }
            // For example, class 3, OBIS 0100010800FF, attribute 2 and data index 0 give "0003"
            // "0100010800FF" "02" "0000", 22 characters in all. The OBIS keeps the letter case it
            // was typed in.
            CodeHex = string.Format("{0:X4}{1}{2:X2}{3:X4}", integerInputClassId.Value, textBoxXOBIS.Text, integerInputAttribute.Value, integerInputDataIndex.Value);
            PathName = textBoxXPathName.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
