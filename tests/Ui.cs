using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelneVia.Tests
{
    /// <summary>
    /// Drives the program's windows on the test's thread. A timer acts on each modal form as it
    /// opens, with the step queued for it, and answers every message box Yes, keeping its text.
    /// The registry lives in a scratch folder, and updates are read from a closed local port.
    /// </summary>
    internal static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();
        private static Exception error;
        private static DateTime deadline;
        private static System.Windows.Forms.Timer timer;

        static Ui()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Scratch());
            SetSetting("update_folder_url", "http://127.0.0.1:9/");
            Application.ThreadException += (sender, e) => error = error ?? e.Exception;
        }

        public static string Scratch()
        {
            string dir = Path.Combine(Path.GetTempPath(), "velnevia-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A new empty data folder, set as DataDir in the registry.
        /// </summary>
        public static string NewDataDir()
        {
            string dir = Scratch();
            Registry.LocalMachine.CreateSubKey("SOFTWARE\\CALVOTIA\\VelneVia\\Settings").SetValue("DataDir", dir);
            return dir;
        }

        public static void SetSetting(string name, object value)
        {
            Type settings = typeof(galtemex.frm_main).Assembly.GetType("galtemex.Properties.Settings");
            var instance = (System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null);
            instance[name] = value;
        }

        /// <summary>
        /// Acts once on the next modal form of type T.
        /// </summary>
        public static void On<T>(Action<T> act) where T : Form
        {
            steps.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
        }

        /// <summary>
        /// Answers the next file dialog with this path.
        /// </summary>
        public static void OnFileDialog(string path)
        {
            steps.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = Field(f, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            }));
        }

        /// <summary>
        /// Runs the call with the steps answering its forms; fails on an error in a step, on a
        /// modal form no step expected, or on a step left over.
        /// </summary>
        public static void Run(Action call)
        {
            Messages.Clear();
            error = null;
            deadline = DateTime.Now.AddSeconds(60);
            if (timer == null)
            {
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += Tick;
            }
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                timer.Stop();
            }
            int left = steps.Count;
            steps.Clear();
            if (error != null)
            {
                throw new Exception("step failed", error);
            }
            Assert.Equal(0, left);
        }

        private static void Tick(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
            {
                if (DateTime.Now > deadline && f.Modal)
                {
                    error = error ?? new TimeoutException(f.GetType().Name + " still open");
                    f.DialogResult = DialogResult.Abort;
                }
                if (!f.Visible || !f.Modal || !seen.Add(f))
                {
                    continue;
                }
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(f, "msgbox_text"));
                    f.DialogResult = DialogResult.Yes;
                    continue;
                }
                int i = steps.FindIndex(s => s.Key(f));
                Action<Form> act = i < 0 ? (Action<Form>)(x => { throw new Exception("unexpected form " + x.GetType().Name); }) : steps[i].Value;
                if (i >= 0)
                {
                    steps.RemoveAt(i);
                }
                // Posted rather than run in the tick: Mono fires no tick while one runs, and the
                // step may open a modal form of its own.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        act(f);
                    }
                    catch (Exception ex)
                    {
                        error = error ?? ex;
                        f.DialogResult = DialogResult.Abort;
                    }
                });
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length > 0, "no control " + name + " in " + parent.Name);
            return (T)found[0];
        }

        /// <summary>
        /// Clicks a button or link as the user does, on any tab.
        /// </summary>
        public static void Click(Control parent, string name)
        {
            Control c = Find<Control>(parent, name);
            if (c is LinkLabel)
            {
                Call(c, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]));
            }
            else
            {
                Call(c, "OnClick", EventArgs.Empty);
            }
        }

        public static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return f.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            MethodInfo m = null;
            for (; m == null && t != null; t = t.BaseType)
            {
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            }
            return m.Invoke(target is Type ? null : target, args);
        }

        /// <summary>
        /// The checkout's top folder, where velnevia.sh and stubs/ are.
        /// </summary>
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "velnevia.sh")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        /// <summary>
        /// Starts a server and waits until it listens on the local port.
        /// </summary>
        public static Process Serve(string file, string args, int port)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return p;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException(file + " does not listen on " + port);
        }

        /// <summary>
        /// Runs a program and returns its standard error, after it ends.
        /// </summary>
        public static string Exec(string file, string args, IDictionary<string, string> env = null)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true };
            foreach (var pair in env ?? new Dictionary<string, string>())
            {
                info.EnvironmentVariables[pair.Key] = pair.Value;
            }
            using (Process p = Process.Start(info))
            {
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                return err;
            }
        }
    }
}
