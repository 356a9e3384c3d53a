/*
 * Modal dialog that takes one typed energy reading. Save parses the text box and, only when
 * parsing succeeds, stores the number, sets DialogResult.OK and closes, so callers read CurrentkWh
 * after ShowDialog reports OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BraveDor.UI.UIOthers.EcuadorReader
{
    public partial class FormManualRead : OfficeForm
    {
        private LabelX labelXCurrentkWh;
        private TextBoxX textBoxXCurrentkWh;
        private ButtonX buttonXSave;
        private LabelX labelXkWh;
        private PanelEx panelExBase;

        private double mCurrentkWh = 0;
        /// <summary>
        ///  Manual read energy value
        /// </summary>
        public double CurrentkWh
        {
            get { return mCurrentkWh; }
        }

        public FormManualRead()
        {
            InitializeComponent();
        }

        private void buttonXSave_Click(object sender, EventArgs e)
        {
            string content = textBoxXCurrentkWh.Text;
            try
            {
                mCurrentkWh = Convert.ToDouble(content);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                MessageBox.Show("Energy value error!", "Error Info", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }


    }
}
