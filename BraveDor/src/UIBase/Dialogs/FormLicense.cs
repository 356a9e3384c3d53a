/*
 * Dialog that shows the machine ID, lets the user pick a .lic file and checks it through
 * VerificationLicense, copying it into the per-user app-data folder on success.
 * VerificationLicense is static, so it can run without the form. It fills the shared BraveDorFuns
 * field and keeps a per-user term file holding the time of the last successful check, which guards
 * against the clock being set back. The dialog reports its outcome through DialogResult Yes or No.
 */
using DevComponents.DotNetBar;
using BraveDor.Language;
using BraveDor.UI.Support;
using System;
using System.IO;
using System.Security;
using System.Windows.Forms;

namespace BraveDor.UI.UIBase.Dialogs
{
    /// <summary>
    /// License box display
    /// </summary>
    public partial class FormLicense : OfficeForm
    {
        /// <summary>
        /// Software function block
        /// </summary>
        public static UInt16 BraveDorFuns = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormLicense" /> class.
        /// </summary>
        public FormLicense()
        {
            // Controls are created here, so the tip text below can only be set after this call.
            InitializeComponent();

            labelXTipValue.Text = "Pls coyp ID to software provider for a license file.";

            UIGlobal.InitiMultiLanguages(this);
        }

        //The license was verified in circulation, the expiration date was not counted temporarily
        public static bool VerificationLicense(string tmpLicenseFilePath)
        {
            try
            {
                if (File.Exists(tmpLicenseFilePath))//.lic existence of license right to a path
                {
                    string strPublicKey = Properties.Resources.Public_key;

                    SDC.LicenseKey objLicenseKey = SDC.LicenseKey.Load(tmpLicenseFilePath);

                    if (objLicenseKey != null)
                    {
                        string strFuns = string.Empty;
                        SDC.LicenseAuthorization.ValidateLicense(objLicenseKey, strPublicKey, 2, out strFuns);
                        // The out string is read as hexadecimal, e.g. "1F" gives 31; a value above
                        // FFFF or non-hex text throws an exception that neither catch below
                        // handles.
                        BraveDorFuns = Convert.ToUInt16(strFuns, 16);

                        // The term file sits beside the copied license, one per Windows user name.
                        string termPath = Application.LocalUserAppDataPath + "\\" + Environment.UserName + "_term.txt";

                        // On the first run for this user, the current time is stamped and the
                        // license is accepted.
                        if (!File.Exists(termPath))
                        {
                            // Each part is upper-case hex of fixed width (year 4 digits, the rest
                            // 2, so month 12 becomes "0C"), giving the 14 characters that the
                            // length check below relies on.
                            string resultInfo = DateTime.Now.Year.ToString("X4") + DateTime.Now.Month.ToString("X2") + DateTime.Now.Day.ToString("X2") +
                                DateTime.Now.Hour.ToString("X2") + DateTime.Now.Minute.ToString("X2") + DateTime.Now.Second.ToString("X2");

                            File.WriteAllText(termPath, resultInfo);

                            return true;
                        }
                        else
                        {
                            StreamReader sr = new StreamReader(termPath);

                            string termInfo = sr.ReadLine();
                            sr.Close();

                            // An empty or wrongly sized file fails without being rewritten, so
                            // every later check also fails until the file is fixed or removed.
                            if (termInfo == null || termInfo.Length != 14)
                            {
                                MessageBox.Show(LanguageService.GetLanguageMsgString("Term file error"), LanguageService.GetLanguageMsgString("License Verify"));
                                return false;
                            }
                            else
                            {

                                // Reverses the stamp layout: offsets 0, 4, 6, 8, 10 and 12 hold
                                // year, month, day, hour, minute and second.
                                DateTime termDate = new DateTime(Convert.ToInt32(termInfo.Substring(0, 4), 16), Convert.ToInt32(termInfo.Substring(4, 2), 16),
                                      Convert.ToInt32(termInfo.Substring(6, 2), 16), Convert.ToInt32(termInfo.Substring(8, 2), 16),
                                      Convert.ToInt32(termInfo.Substring(10, 2), 16), Convert.ToInt32(termInfo.Substring(12, 2), 16));

                                // A current time earlier than the stored stamp means the clock
                                // went back; the stamp is left unchanged.
                                if (DateTime.Now.CompareTo(termDate) < 0)
                                {
                                    MessageBox.Show(LanguageService.GetLanguageMsgString("System time error"), LanguageService.GetLanguageMsgString("License Verify"));
                                    return false;
                                }

                                string resultInfo = DateTime.Now.Year.ToString("X4") + DateTime.Now.Month.ToString("X2") + DateTime.Now.Day.ToString("X2") +
                                    DateTime.Now.Hour.ToString("X2") + DateTime.Now.Minute.ToString("X2") + DateTime.Now.Second.ToString("X2");

                                // Moving the stamp forward on every pass makes the next check
                                // compare against this run.
                                File.WriteAllText(termPath, resultInfo);

                                return true;
                            }
                        }
                    }
                }
            }
            catch (SecurityException ex)
            {
                // A message shaped "Key:detail" shows the translated key followed by the detail;
                // any other shape is translated whole.
                string[] msg = ex.Message.Split(':');
                MessageBox.Show((msg.Length == 2) ? LanguageService.GetLanguageMsgString(msg[0]) + msg[1] : LanguageService.GetLanguageMsgString(msg[0]), LanguageService.GetLanguageMsgString("License Verify"));
            }
            catch (InvalidOperationException ex1)
            {
                MessageBox.Show(LanguageService.GetLanguageMsgString(ex1.Message), LanguageService.GetLanguageMsgString("License Verify"));
            }

            // Also reached when the file is missing or Load returns null, with no message shown.
            return false;
        }

        private void FormLicense_Load(object sender, EventArgs e)
        {
            //Hardware ID
            string strUniqueID = SDC.LicenseAuthorization.GetUniqueID();

            // An ID of any length other than 32 leaves the box empty.
            if (strUniqueID.Length != 32)
            {
                return;
            }
            textBoxXID.Text = strUniqueID;
        }

        private void buttonXLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = LanguageService.GetLanguageUIString("User License Files") + "(*.lic)|*.lic";
            ofd.Title = LanguageService.GetLanguageUIString("Select License File");

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBoxXLicense.Text = ofd.FileName;
            }
        }

        private void buttonXOK_Click(object sender, EventArgs e)
        {
            string path = textBoxXLicense.Text;

            // Empty or missing paths return without setting DialogResult, so the dialog stays
            // open.
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            if (!File.Exists(path))
            {
                return;
            }

            if (VerificationLicense(path))
            {
                string destPath = Application.LocalUserAppDataPath + "\\" + Environment.UserName + "_user.lic";
                // Setting DialogResult on a modal form closes it once this handler returns;
                // File.Copy overwrites any earlier copy.
                this.DialogResult = DialogResult.Yes;

                File.Copy(path, destPath, true);

                MessageBox.Show(LanguageService.GetLanguageMsgString("The license is valid"), LanguageService.GetLanguageMsgString("License Verify"),
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A failed verification closes the dialog with No after VerificationLicense has shown
            // its own message, if any.
            this.DialogResult = DialogResult.No;
        }
    }
}
