using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Threading;
using galtemex;
using Microsoft.Win32;
using Xunit;

namespace VelneVia.Tests
{
    /// <summary>
    /// Starting and stopping the programs: StopApp, Program's data path, and a second launch.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StopApp_EndsVelneViaProcesses()
        {
            string program = Path.Combine(Ui.Scratch(), "velneviasleep");
            File.Copy("/bin/sleep", program);
            Ui.Exec("chmod", "+x " + program);
            Process running = Process.Start(program, "60");

            Ui.Exec("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StopApp.exe"));

            Assert.True(running.WaitForExit(5000));
        }

        [Fact]
        public void Start_CopiesDefaultDatabase_ElseWorksInWorkingFolder()
        {
            string working = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Ui.Scratch();
            try
            {
                File.WriteAllBytes("_netlib2.dl2", new byte[0]);
                string dir = Ui.NewDataDir();
                string datapath = null;
                Ui.Run(() => datapath = (string)Ui.Call(typeof(Program), "check_datapath"));
                Assert.Equal(dir + "\\", datapath);
                Assert.True(File.Exists(Path.Combine(dir, "_netlib2.dl2")));
                Assert.Empty(Ui.Messages);

                Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\CALVOTIA\\VelneVia\\Settings");
                Ui.Run(() => datapath = (string)Ui.Call(typeof(Program), "check_datapath"));
                Assert.Equal("", datapath);
                Assert.Equal(2, Ui.Messages.Count);
                new frm_main().Dispose();
                Assert.NotEqual(0, new FileInfo("_netlib2.dl2").Length);
            }
            finally
            {
                Environment.CurrentDirectory = working;
            }
        }

        [Fact]
        public void SecondLaunch_BringsTheFirstWindowForward()
        {
            string dir = Ui.Scratch();
            var env = new Dictionary<string, string> { { "MONO_REGISTRY_PATH", Ui.Scratch() } };
            string start = Path.Combine(Ui.Root, "velnevia.sh");
            Ui.Exec(Path.Combine(Ui.Root, "stubs", "setup-datadir.sh"), dir, env);
            var info = new ProcessStartInfo(start) { UseShellExecute = false };
            info.EnvironmentVariables["MONO_REGISTRY_PATH"] = env["MONO_REGISTRY_PATH"];
            Process first = Process.Start(info);
            try
            {
                string hwnd = "";
                for (int i = 0; i < 300 && hwnd == ""; i++)
                {
                    Thread.Sleep(100);
                    hwnd = MainHwnd(Path.Combine(dir, "_netlib2.dl2"));
                }

                string output = Ui.Exec(start, "", env);

                Assert.Contains("ShowWindow(" + hwnd + ", 3)", output);
                Assert.Contains("SetForegroundWindow(" + hwnd + ")", output);
                Assert.False(first.HasExited);
            }
            finally
            {
                first.Kill();
            }
        }

        private static string MainHwnd(string file)
        {
            try
            {
                using (var conn = new SQLiteConnection("Data Source=" + file))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "SELECT mainhwnd FROM settings";
                    return (cmd.ExecuteScalar() as string) ?? "";
                }
            }
            catch (SQLiteException)
            {
                return "";
            }
        }
    }
}
