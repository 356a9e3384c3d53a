using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using BraveDor.Language;

namespace BraveDor.UI.UIOBIS
{
    /// <summary>
    /// Asks for one whole number between MinValue and MaxValue.
    /// </summary>
    public class FormInputBox : Office2007Form
    {
        private LabelX labelXValue;
        private IntegerInput integerInputValue;
        private ButtonX buttonXOK;

        public FormInputBox()
        {
            labelXValue = new LabelX();
            labelXValue.Text = LanguageService.GetLanguageUIString("Value");
            labelXValue.SetBounds(12, 14, 60, 23);
            integerInputValue = new IntegerInput();
            integerInputValue.ShowUpDown = true;
            integerInputValue.SetBounds(78, 14, 150, 23);
            buttonXOK = new ButtonX();
            buttonXOK.Text = LanguageService.GetLanguageUIString("OK");
            buttonXOK.SetBounds(90, 52, 75, 23);
            buttonXOK.Click += delegate
            {
                // Only this button sets OK. Closing the window any other way leaves a result other
                // than OK, and then Value should not be used.
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(labelXValue);
            Controls.Add(integerInputValue);
            Controls.Add(buttonXOK);
            // The Enter key presses OK.
            AcceptButton = buttonXOK;
            ClientSize = new System.Drawing.Size(245, 88);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = LanguageService.GetLanguageUIString("Input");
        }

        /// <summary>
        /// The bounds are passed straight to the IntegerInput, which holds the value; this form
        /// keeps no copy.
        /// </summary>
        public int MaxValue
        {
            get { return integerInputValue.MaxValue; }
            set { integerInputValue.MaxValue = value; }
        }

        public int MinValue
        {
            get { return integerInputValue.MinValue; }
            set { integerInputValue.MinValue = value; }
        }

        public int Value
        {
            get { return integerInputValue.Value; }
            set { integerInputValue.Value = value; }
        }
    }
}
