using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ProfileManagerSE.Tests
{
    /// <summary>
    /// The program's start and exit end its process, so these run it in a process of its own
    /// (Driver) and read the dialogs it showed.
    /// </summary>
    public class StartTests
    {
        private static string[] RunProgram(out int exitCode, params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProfileManagerSE.Tests.exe") + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process program = Process.Start(info))
            {
                string output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(60000));
                exitCode = program.ExitCode;
                string[] lines = output.Split('\n');
                return lines.Take(lines.Length - 1).ToArray();
            }
        }

        [Fact]
        public void StartWithoutSettingsSaysSoAndOpensTheSettings()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pm-bez-ustawien")).FullName;
            int exitCode;
            string[] seen = RunProgram(out exitCode, "start", folder, "OK", "Anuluj");
            Assert.StartsWith("Nie można połączyć się z Bazą Danych.", seen[0]);
            Assert.Equal("Ustawienia", seen[1]);
            // Cancelled settings end the start: no login follows.
            Assert.Equal(2, seen.Length);
            Assert.Equal(0, exitCode);
            Assert.False(File.Exists(Path.Combine(folder, ".ini")));
        }

        [Fact]
        public void StartWithWorkingSettingsIsRefusedByTheLicenceCheck()
        {
            Ui.WriteSettings();
            int exitCode;
            string[] seen = RunProgram(out exitCode, "start", Form1.startSciezka, "OK");
            // The connection opens, so the first message is the licence check's own, and then the
            // program ends.
            Assert.DoesNotContain("Nie można połączyć", seen[0]);
            Assert.DoesNotContain("Ustawienia", seen);
            Assert.DoesNotContain("Logowanie", seen);
            Assert.Equal(0, exitCode);
        }

        [Fact]
        public void ExitAsksFirstWhenThereAreUnsavedChanges()
        {
            Ui.ResetData();
            int exitCode;
            string[] seen = RunProgram(out exitCode, "exit", "Yes");
            // The question's text is one of the hidden strings.
            Assert.Equal(new[] { "" }, seen);
            Assert.Equal(0, exitCode);
        }
    }
}
