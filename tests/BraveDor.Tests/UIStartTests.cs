using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraveDor.UI.UIBase.Dialogs;
using Xunit;

namespace BraveDor.Tests
{
    /// <summary>
    /// The start screen behind the licence dialog. The forms run from the test output folder as the
    /// program runs from its own; the language tables they write at exit go there too.
    /// </summary>
    public class UIStartTests
    {
        static UIStartTests()
        {
            AppDomain.CurrentDomain.DomainUnload += (s, e) => Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public UIStartTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>Closes every dialog a user would have to answer (the licence dialog, message boxes) as it opens.</summary>
        private static Timer CloseDialogs()
        {
            Timer tTimer = new Timer { Interval = 200 };
            tTimer.Tick += (s, e) =>
            {
                foreach (Form tForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    tForm.Close();
                }
            };
            tTimer.Start();
            return tTimer;
        }

        [Fact]
        public void Licence_RefusesAMadeUpFile()
        {
            string tPath = Path.GetTempFileName();
            File.WriteAllText(tPath, "made-up licence");
            using (CloseDialogs())
            {
                Assert.False(FormLicense.VerificationLicense(tPath));
            }
            Assert.Equal(0, FormLicense.BraveDorFuns);
        }
    }
}
