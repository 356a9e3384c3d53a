/*
 * A borderless dialog that lets the user pick either a yearly month-day or a single full date and
 * returns the choice as a formatted string. The checkbox switches the picker's display format and
 * label between the two modes. OK builds the string from the picker's value in whichever mode is
 * active and sets DialogResult; the caller then reads SpecialDayTime.
 */
using System;
using System.Windows.Forms;


using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using BraveDor.UI.Support;
using BraveDor.Language;

namespace BraveDor.UI.UIMetersAccess.Groups
{
    public partial class SpecialDaysTableSTSAdd : Office2007Form
    {
        /// <summary>
        /// Stays empty unless OK was pressed, so a caller that gets a Cancel result reads an empty
        /// string.
        /// </summary>
        string mDateTime = string.Empty;
        public string SpecialDayTime
        {
            get { return mDateTime; }
        }

        #region user method
        public SpecialDaysTableSTSAdd()
        {
            this.InitializeComponent();

            UIGlobal.InitiMultiLanguages(this);

            // Replaces the designer's fixed prefix with the translated one, so the picker shows
            // the same prefix that buttonXOK_Click writes into the result.
            this.dateTimeInputDateTime.CustomFormat = LanguageService.GetLanguageUIString("ANNUALLY ")
                                                      + "MM-dd";
        }

        // Annaully (MM-dd)  ===>   Annaully: ANNUALLY MM-dd    One-off:  yyyy-MM-dd

        // yyyy-MM-dd   ===> one-off
        // MM-dd        ===> annually

        #endregion


        # region event
        private void checkBoxXSpecialDay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxXSpecialDay.Checked)
            {
                this.dateTimeInputDateTime.CustomFormat = "yyyy-MM-dd";
                this.labelXDateTime.Text = LanguageService.GetLanguageUIString("Date time(Year-Month-Day)");
            }
            else
            {
                this.dateTimeInputDateTime.CustomFormat = LanguageService.GetLanguageUIString("ANNUALLY ")
                                                          + "MM-dd";
                this.labelXDateTime.Text = LanguageService.GetLanguageUIString("Date time(Month-Day)");
            }
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            if (this.checkBoxXSpecialDay.Checked)
            {
                // D4/D2 padding turns January 11, 2016 into 2016-01-11.
                this.mDateTime = string.Format("{0:D4}-{1:D2}-{2:D2}",
                                 this.dateTimeInputDateTime.Value.Year,
                                 this.dateTimeInputDateTime.Value.Month,
                                 this.dateTimeInputDateTime.Value.Day);
            }
            else
            {
                // The year is dropped; for March 5 the result is the translated prefix followed by
                // 03-05.
                this.mDateTime = string.Format(LanguageService.GetLanguageUIString("ANNUALLY ") + 
                                 "{0:D2}-{1:D2}",
                                 this.dateTimeInputDateTime.Value.Month,
                                 this.dateTimeInputDateTime.Value.Day);
            }

            // On a dialog shown modally, setting DialogResult closes it without an explicit Close
            // call.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonXCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
