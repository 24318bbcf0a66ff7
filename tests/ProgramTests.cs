/*
 * Starts the built program as a separate mono process and checks it only from outside. New
 * top-level windows are counted from the xwininfo window tree, and .log files are counted in the
 * program's folder. Each test polls with Within for up to thirty seconds. The process is killed in
 * a finally block, so no window outlives the test even when an assertion fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Cysarix.Android.Localization.Gui;
using Xunit;

namespace Cysarix.Android.Localization.Tests
{
    /// <summary>
    /// The built program, started as a user starts it: mono PROGRAM.exe on the display.
    /// </summary>
    public sealed class ProgramTests
    {
        // the test assembly's own folder: xunit runs a shadow copy, without the program's .config
        private static readonly string Program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(typeof(MainForm).Assembly.Location));

        /// <summary>
        /// The program path is quoted so that a folder with spaces stays one argument; arguments
        /// are appended after it unquoted.
        /// </summary>
        private static Process Start(string arguments)
        {
            return Process.Start(new ProcessStartInfo("mono", "\"" + Program + "\" " + arguments) { UseShellExecute = false });
        }

        /// <summary>
        /// Checks condition every 250 ms until it holds or the deadline passes. With seconds 0 the
        /// deadline is already reached, so it returns false without ever calling condition.
        /// </summary>
        private static bool Within(int seconds, Func<bool> condition)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(250))
                if (condition())
                    return true;
            return false;
        }

        /// <summary>
        /// Counts the lines of the root window tree that contain the quoted main window title. The
        /// output is read in full before the xwininfo process is disposed.
        /// </summary>
        private static int MainWindows()
        {
            using (var windows = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true }))
                return windows.StandardOutput.ReadToEnd().Split('\n').Count(line => line.Contains("\"Android Localization\""));
        }

        /// <summary>
        /// Only the top level of the program folder is searched.
        /// </summary>
        private static int Logs()
        {
            return Directory.GetFiles(Path.GetDirectoryName(Program), "*.log").Length;
        }

        [Fact]
        public void Start_ShowsTheMainWindow_AndWritesNoLog()
        {
            var windows = MainWindows();
            var logs = Logs();
            using (var program = Start(string.Empty))
            {
                try
                {
                    // The count must rise above the baseline taken before the start, so windows
                    // already open elsewhere cannot satisfy the check.
                    Assert.True(Within(30, () => MainWindows() > windows));
                    Assert.False(program.HasExited);
                    // An unchanged log count means this start wrote no .log file.
                    Assert.Equal(logs, Logs());
                }
                finally
                {
                    // The program does not exit by itself while its window is open, so it has to
                    // be killed here.
                    program.Kill();
                }
            }
        }

        [Fact]
        public void U_DeletesTheBakFileBesideTheProgram_WhileTheWindowIsOpen()
        {
            // Creates the .bak file that the -u switch is expected to remove.
            File.WriteAllText(Program + ".bak", "previous version");
            using (var program = Start("-u"))
            {
                try
                {
                    Assert.True(Within(30, () => !File.Exists(Program + ".bak")));
                    // A still-running process shows the file was deleted while the window is open,
                    // not at exit.
                    Assert.False(program.HasExited);
                }
                finally
                {
                    program.Kill();
                }
            }
        }
    }
}
