using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace EzConnection.Tests
{
    // The installed programs, started as run.sh starts them.
    [Collection("EZconnection")]
    public class ProgramTests
    {
        const string Install = "/Program Files/EZconnection";
        /// <summary>
        /// The collection fixture, handed in by xUnit through the constructor and shared with every
        /// other class in the "EZconnection" collection.
        /// </summary>
        readonly StandIns Program;

        public ProgramTests(StandIns program)
        {
            Program = program;
        }

        static Process Start(string program, string folder = Install, bool output = false)
        {
            // Output is redirected only when a test reads it.
            ProcessStartInfo start = new ProcessStartInfo("mono", program) { UseShellExecute = false, WorkingDirectory = folder, RedirectStandardOutput = output };
            // MONO_IOMAP lets Mono resolve the Windows-style paths the program uses.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // A copy started outside the install folder still needs the installed assemblies, so
            // Mono is told to look for them there.
            if (folder != Install) start.EnvironmentVariables["MONO_PATH"] = Install;
            return Process.Start(start);
        }

        static bool LoginWindowOpens()
        {
            // Lists every X window up to 300 times, 100 ms apart, which gives the window about 30
            // seconds plus the time each xwininfo run takes.
            for (int i = 0; i < 300; i++)
            {
                ProcessStartInfo list = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process windows = Process.Start(list))
                {
                    if (windows.StandardOutput.ReadToEnd().Contains("\"EZconnection Login\"")) return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }

        static int[] MainPrograms()
        {
            // Each numeric /proc entry is a process; its cmdline carries the backslash path it was
            // started with, and a process that exits between listing and reading is skipped
            // through the IOException.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(name => name.All(char.IsDigit))
                .Where(pid => { try { return File.ReadAllText("/proc/" + pid + "/cmdline").Contains("EZconnection\\EZconnection.exe"); } catch (IOException) { return false; } })
                .Select(int.Parse).ToArray();
        }

        [Fact]
        public void TheInstalledProgramOpensItsLoginWindow()
        {
            using (Process program = Start("EZconnection.exe"))
            {
                try
                {
                    Assert.True(LoginWindowOpens());
                }
                finally
                {
                    // The program never exits by itself, so it is killed even when the assertion
                    // fails.
                    program.Kill();
                    program.WaitForExit();
                }
            }
        }

        [Fact]
        public void TheLauncherClosesWhenTheProgramIsNotInstalled()
        {
            // Hiding the main program under another name makes the launcher report it missing; the
            // finally block puts it back for the later tests.
            File.Move(Install + "/EZconnection.exe", Install + "/EZconnection.hold");
            try
            {
                using (Process launcher = Start("Files/EZconnection.exe", output: true))
                {
                    // Its message box says where the program should be: OK is clicked as a member does
                    Process.Start("xdotool", "search --sync --name ^OK$ mousemove --window %1 10 10 click 1").WaitForExit();
                    Assert.True(launcher.WaitForExit(60000));
                    // Output is read only after exit, so an exception that Mono printed shows up
                    // here.
                    Assert.DoesNotContain("Exception", launcher.StandardOutput.ReadToEnd());
                }
            }
            finally
            {
                File.Move(Install + "/EZconnection.hold", Install + "/EZconnection.exe");
            }
        }

        [Fact]
        public void TheLauncherStartsTheInstalledProgramAndCloses()
        {
            // The copy that Form1_Load places on the desktop, started from there as the README says.
            string desktop = null;
            Program.Ui(() =>
            {
                desktop = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders").GetValue("Desktop").ToString();
                File.Delete(Path.Combine(desktop, "EZconnection.exe"));
                // Signing up and then logging in opens Form1, whose load places the desktop copy.
                Member.SignUp("Wes");
                Member.LogIn("Wes");
            });
            // Taking the processes before and after the launcher runs isolates the one it started,
            // even if another copy is already running.
            int[] before = MainPrograms();
            using (Process launcher = Start("EZconnection.exe", desktop))
            {
                Assert.True(launcher.WaitForExit(60000));
            }
            int[] started = MainPrograms().Except(before).ToArray();
            try
            {
                // Exactly one new main program must appear; any extras are still killed below.
                Assert.Single(started);
                Assert.True(LoginWindowOpens());
            }
            finally
            {
                foreach (int pid in started)
                {
                    Process program = Process.GetProcessById(pid);
                    program.Kill();
                    program.WaitForExit();
                }
            }
        }
    }
}
