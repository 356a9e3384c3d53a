using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace BraveDor.Tests
{
    /// <summary>
    /// The stand-in meter (stubs/Meter) run as its own process, as the README starts it.
    /// </summary>
    internal sealed class StandInMeter : IDisposable
    {
        private readonly Process mProcess;

        private readonly List<string> mLines = new List<string>();

        public StandInMeter(string pArguments)
        {
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Meter/bin/Debug/Meter.exe"));
            mProcess = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + exe + "\" " + pArguments) { UseShellExecute = false, RedirectStandardOutput = true } };
            // Read to the end, so that the meter never blocks on its output.
            mProcess.OutputDataReceived += (s, e) => { lock (mLines) { mLines.Add(e.Data ?? string.Empty); Monitor.PulseAll(mLines); } };
            mProcess.Start();
            mProcess.BeginOutputReadLine();
        }

        /// <summary>
        /// The port of "--listen 0".
        /// </summary>
        public int ListenPort
        {
            get { return int.Parse(WaitFor("-- listening on port ").Substring(21)); }
        }

        /// <summary>
        /// The first output line that starts with pText, waited for up to 10 s; null if none comes.
        /// </summary>
        public string WaitFor(string pText)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            lock (mLines)
            {
                while (true)
                {
                    string line = mLines.Find(l => l.StartsWith(pText));
                    if (line != null || !Monitor.Wait(mLines, end - DateTime.Now > TimeSpan.Zero ? end - DateTime.Now : TimeSpan.Zero))
                    {
                        return line;
                    }
                }
            }
        }

        public void Dispose()
        {
            mProcess.Kill();
            mProcess.WaitForExit();
        }
    }
}
