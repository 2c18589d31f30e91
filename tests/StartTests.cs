/*
 * Runs the built program under mono as a user would and checks that, with no licence file or one
 * holding invalid text, it shows a window titled Warning, shows no visible window matching the
 * second search, and exits with code 0 once Return dismisses the box. Window lookup and key
 * presses go through the xdotool command line, whose output Run captures.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace RangeAnalyze.Tests {
    public class StartTests {
        /// <summary>
        /// xdotool search prints matching window ids one per line, so an empty trimmed result means
        /// no match.
        /// </summary>
        private static string Run(string file, string arguments) {
            Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            process.WaitForExit(20000);
            return process.StandardOutput.ReadToEnd().Trim();
        }

        // The program, run as a user runs it, stops at the licence check: its Warning box, then exit.
        [Theory]
        [InlineData(null)]
        [InlineData("not a licence")]
        public void WithoutAValidLicenceTheProgramWarnsAndExits(string licence) {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RangeAnalyze.exe");
            string licenceFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.lic");
            // The null case writes nothing, so the program starts without a licence file; the
            // finally block deletes the file either way.
            if (licence != null) {
                File.WriteAllText(licenceFile, licence);
            }
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            try {
                string box = "";
                // Polls every 100 ms for at most 200 tries, about 20 seconds, stopping early once
                // a Warning window appears or the program has exited.
                for (int i = 0; i < 200 && box == "" && !program.HasExited; ++i) {
                    Thread.Sleep(100);
                    box = Run("xdotool", "search --name ^Warning$");
                }
                Assert.NotEqual("", box);
                Assert.Equal("", Run("xdotool", "search --onlyvisible --name Lorvirix"));
                // Focuses the first matching window and waits for focus, so Return reaches the
                // box.
                Run("xdotool", "windowfocus --sync " + box.Split('\n')[0]);
                Run("xdotool", "key Return");
                Assert.True(program.WaitForExit(20000));
                Assert.Equal(0, program.ExitCode);
            } finally {
                // A program still running after a failed assertion is killed so the next case
                // starts fresh.
                if (!program.HasExited) {
                    program.Kill();
                }
                File.Delete(licenceFile);
            }
        }
    }
}
