/*
 * Drives EcuadorReader's manual read for the first meter of a saved task, then checks the energy
 * CSV and the statuses written back to the task file. The task at PMCommon.TaskPath is saved with
 * one meter and one failed meter, and it is loaded into PMCommon.BELLANOTask before the form
 * opens. A WinForms timer fills the modal FormManualRead dialog and clicks its button from inside
 * the dialog's own message loop.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraveDor.UI.UIOthers.EcuadorReader;
using DevComponents.DotNetBar.SuperGrid;
using Xunit;

namespace BraveDor.Tests
{
    public class EcuadorReaderTests
    {
        [Fact]
        public void ManualReadWritesEnergyCsvAndTheTaskKeepsTheStatuses()
        {
            // Invariant culture fixes number formatting, so 1234.56 is written with a point.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The day's CSV name carries today's date as yyMMdd. Any earlier file is deleted so
            // that the line count starts from zero.
            string tCsv = Path.Combine(PMCommon.DataDirectory, "Energy", string.Format("Facturación({0}).csv", DateTime.Now.ToString("yyMMdd")));
            if (File.Exists(tCsv)) File.Delete(tCsv);
            Directory.CreateDirectory(Path.GetDirectoryName(PMCommon.TaskPath));
            var tTask = new TaskMeters();
            tTask.MeterInfos.Add(new MeterInfo { MeterNo = "10000001" });
            tTask.MeterInfos.Add(new MeterInfo { MeterNo = "10000002", Status = MeterInfo.MeterStatus.Failed });
            tTask.SaveTask(PMCommon.TaskPath);
            PMCommon.BELLANOTask.LoadTask(PMCommon.TaskPath);

            using (var tReader = new EcuadorReader())
            {
                tReader.Show();
                var tGrid = OBISManagerTests.Field<SuperGridControl>(tReader, "superGridControlMeters");
                // Making row 0 active selects meter 10000001 as the one the manual read applies
                // to.
                tGrid.PrimaryGrid.SetActiveRow(tGrid.PrimaryGrid.Rows[0] as GridRow);
                // The dialog is modal: fill it in and save from a timer inside its loop.
                var tTimer = new System.Windows.Forms.Timer { Interval = 200 };
                tTimer.Tick += delegate
                {
                    Form tDialog = Application.OpenForms.OfType<FormManualRead>().FirstOrDefault();
                    if (tDialog == null) return;
                    tTimer.Stop();
                    MetersAccessTests.Find<TextBox>(tDialog).Text = "1234.56";
                    MetersAccessTests.Find<Button>(tDialog).PerformClick();
                };
                tTimer.Start();
                // Invoke returns only after the modal dialog closes, which is why the timer must
                // act while the dialog is open.
                tReader.GetType().GetMethod("pictureBoxManualRead_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tReader, new object[] { null, EventArgs.Empty });
                tTimer.Dispose();
                tReader.Close();
            }

            string[] tLines = File.ReadAllLines(tCsv);
            // One header line plus one data row for the meter that was read.
            Assert.Equal(2, tLines.Length);
            Assert.EndsWith(",10000001,1234.56,kWh,,,,,", tLines[1]);
            var tSaved = new TaskMeters();
            tSaved.LoadTask(PMCommon.TaskPath);
            // After the task is reloaded from disk, the meter that was read is Succeed and the
            // failed one keeps its status.
            Assert.Equal(new[] { MeterInfo.MeterStatus.Succeed, MeterInfo.MeterStatus.Failed }, tSaved.MeterInfos.Select(m => m.Status).ToArray());
        }
    }
}
