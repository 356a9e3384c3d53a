/*
 * Tests the PDA-to-PC jobs of FormManagement against a PDA folder tree built under the temp path
 * and named through the PDA_DIR environment variable. WritePage writes HTML data pages carrying an
 * MD5 check string, and a task file lists two meters. RunJob drives the form's private jobs on a
 * worker thread while pumping the UI thread to answer its dialogs. The test collects the data,
 * alters one copied page, and reads the form's log to see that checking flags only that page plus
 * an event page that was never written.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BraveDor.Common;
using BraveDor.UI.UIOthers.EcuadorManagement;
using BraveDor.UI.UIOthers.EcuadorReader;
using Xunit;

namespace BraveDor.Tests
{
    /// <summary>
    /// Ecuador PDA&lt;-&gt;PC: FormManagement against the rapi.dll stand-in, which serves a PDA folder made here.
    /// </summary>
    public class EcuadorPdaTests
    {
        /// <summary>
        /// The values string given with each row set must join its data cells in order. For
        /// ClockRows that is the clock followed by the value, without the row number.
        /// </summary>
        const string EnergyRows = "<tr><td>Data item</td><td>Value</td></tr><tr><td>Active energy</td><td>1234.56</td></tr>";
        const string ClockRows = "<tr><td>No</td><td>Clock</td><td>Value</td></tr><tr><td>1</td><td>2026-11-30 00:15</td><td>12.7</td></tr>";

        /// <summary>
        /// A data page as the PDA writes it: CS is the MD5 of the meter number, the date and the values.
        /// </summary>
        static void WritePage(string path, string meterNo, string rows, string values)
        {
            // CS is the hex MD5 of the meter number, the fixed date-time text and the values,
            // joined with no separator. Changing any of these cells in a page therefore leaves its
            // CS stale.
            string cs = Helper.BytesToHex(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(meterNo + "2026-12-01 08:30" + values)));
            File.WriteAllText(path, $"<html><p>Meter No: {meterNo}</p><p>Date time: 2026-12-01 08:30</p><table>{rows}</table><p>CS: {cs}</p></html>");
        }

        /// <summary>
        /// Runs a job of the form on its own thread, as its button does, and answers its message boxes with
        /// OK; what the job throws fails the test.
        /// </summary>
        static void RunJob(FormManagement form, string job, string folder)
        {
            // The job runs off the UI thread because it opens modal dialogs. Meanwhile this thread
            // pumps messages with DoEvents until the job ends.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { typeof(FormManagement).GetMethod(job, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { folder }); }
                catch (TargetInvocationException e) { error = e.InnerException; }
            });
            thread.Start();
            while (thread.IsAlive)
            {
                Application.DoEvents();
                // Every open form other than the one under test is answered with OK through
                // BeginInvoke. ToList takes a snapshot of OpenForms first.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    box.BeginInvoke((Action)(() => box.DialogResult = DialogResult.OK));
                Thread.Sleep(20);
            }
            // An exception thrown by the job is rethrown on the test thread so that it fails the
            // test.
            if (error != null) throw error;
        }

        [Fact]
        public void CollectionCopiesThePdaFilesOfItsTaskAndCheckFlagsTheAlteredOne()
        {
            string root = Path.Combine(Path.GetTempPath(), "pda-" + Guid.NewGuid().ToString("N"));
            string device = Path.Combine(root, "PDA", "Documents and Settings", "MetersAccessData");
            // The PC destination sits beside the PDA tree under one unique root, which finally
            // deletes as a whole.
            string pc = Directory.CreateDirectory(Path.Combine(root, "PC")).FullName;
            foreach (string folder in new[] { "Task", "Energy", "Profile", "Event" })
                Directory.CreateDirectory(Path.Combine(device, folder));
            var task = new TaskMeters();
            task.MeterInfos.Add(new MeterInfo { MeterNo = "10000001" });
            task.MeterInfos.Add(new MeterInfo { MeterNo = "10000002" });
            // Both meters get Energy and Profile pages, but only the first gets an Event page. The
            // check later reports the second meter's Event page as missing.
            task.SaveTask(Path.Combine(device, "Task", "TaskMeters.tsk"));
            foreach (MeterInfo meter in task.MeterInfos)
            {
                WritePage(Path.Combine(device, "Energy", $"Energy_{meter.MeterNo}.html"), meter.MeterNo, EnergyRows, "1234.56");
                WritePage(Path.Combine(device, "Profile", $"Profile_{meter.MeterNo}.html"), meter.MeterNo, ClockRows, "2026-11-30 00:1512.7");
            }
            WritePage(Path.Combine(device, "Event", "Event10000001.html"), "10000001", ClockRows, "2026-11-30 00:1512.7");

            string workingFolder = Environment.CurrentDirectory;
            // The device root is given through PDA_DIR. Both it and the working directory are
            // reset in finally.
            Environment.SetEnvironmentVariable("PDA_DIR", Path.Combine(root, "PDA"));
            // The program's folder, where the explorer.exe stand-in stands.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var form = new FormManagement();
            try
            {
                form.Show();
                RunJob(form, "DataCollection", pc);
                // Collection creates exactly one Data_* folder in pc. The counts 2, 2 and 1 match
                // the pages written of each kind, and one copied page is compared with its source
                // as text.
                string data = Directory.GetDirectories(pc, "Data_*").Single();
                Assert.Equal(new[] { 2, 2, 1 }, new[] { "Energy", "Profile", "Event" }.Select(f => Directory.GetFiles(Path.Combine(data, f)).Length));
                Assert.Equal(File.ReadAllText(Path.Combine(device, "Energy", "Energy_10000002.html")), File.ReadAllText(Path.Combine(data, "Energy", "Energy_10000002.html")));

                string altered = Path.Combine(data, "Profile", "Profile_10000002.html");
                // Changing 12.7 to 12.8 in the copy leaves its CS stale, so CheckData must flag
                // exactly this file.
                File.WriteAllText(altered, File.ReadAllText(altered).Replace("12.7", "12.8"));
                RunJob(form, "CheckData", data);
                // Column 3 of each log row holds the message text.
                var log = OBISManagerTests.Field<ListView>(form, "listViewExLog")
                    .Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToList();
                Assert.Contains("Can not find Event10000002.html", log);
                Assert.Equal(new[] { "Error, " + altered }, log.Where(l => l.StartsWith("Error")));
                // Four pages pass: both energy pages, the unaltered profile page and the single
                // event page.
                Assert.Equal(4, log.Count(l => l.StartsWith("Success")));
            }
            finally
            {
                // Runs even when an assertion fails, disposing the form before deleting the
                // folders it used.
                form.Dispose();
                Environment.CurrentDirectory = workingFolder;
                Environment.SetEnvironmentVariable("PDA_DIR", null);
                Directory.Delete(root, true);
            }
        }
    }
}
