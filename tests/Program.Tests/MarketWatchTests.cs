using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Program.Tests
{
    public class MarketWatchTests
    {
        static string Xdotool(string arguments)
        {
            using (var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                return output.Trim();
            }
        }

        /// <summary>
        /// The mw start ends its process, so it runs as a program of its own, with its own browser
        /// profile; the restart prompt is answered with the Return key.
        /// </summary>
        [Fact]
        public void Mw_start_clicks_market_watch_in_the_second_view_asks_for_a_restart_and_exits()
        {
            Ui.Broker(new { reset = true, signedIn = true, marketWatch = false });
            File.WriteAllText("License.lic", "RM=1,2");
            var start = new ProcessStartInfo("mono", "Program.exe mw") { UseShellExecute = false };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(Path.GetTempPath(), "mw-test");
            using (var program = Process.Start(start))
            {
                try
                {
                    Ui.WaitFor(() => Ui.State().GetProperty("marketWatch").GetBoolean(), 60, "Market Watch to be clicked");
                    string prompt = null;
                    Ui.WaitFor(() => (prompt = Xdotool("search --name \"Action Completed\"")) != "", 20, "the restart prompt");
                    Xdotool("key --window " + prompt.Split('\n')[0] + " Return");
                    // Mono's finalizers at exit may set the exit code; the process ending is the job.
                    Assert.True(program.WaitForExit(20000));
                }
                finally
                {
                    if (!program.HasExited) program.Kill();
                }
            }
        }
    }
}
