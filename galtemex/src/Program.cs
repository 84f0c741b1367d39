/*
 * Starts the WinForms application at most once per process name. It first resolves the data
 * directory from the registry and copies a default database there if the directory lacks one. If
 * another process with the same name is already running, it reads that instance's window handle
 * from the settings table of the SQLite database, then maximizes and focuses that window instead
 * of opening a new main form. Setup problems are shown in message boxes rather than stopping
 * startup, so Main can go on with an empty or partial data path.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Data.SQLite;
using Microsoft.Win32;

namespace galtemex
{
    static class Program
    {
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // check_datapath shows its own errors and may return an empty string, in which case
            // the connection below opens "_netlib2.dl2" relative to the working directory.
            String dbfullname = check_datapath();
            try
            {
                int processCount = 0;

                Process thisProcess = Process.GetCurrentProcess();
                // The result includes this process itself, so more than one match means another
                // copy with the same process name is running.
                Process[] arrProcesses = Process.GetProcessesByName(thisProcess.ProcessName);

                processCount = arrProcesses.Length;

                if (processCount > 1)
                {
                    // Get Main Window Hwnd
                    SQLiteConnection sqlite_conn = new SQLiteConnection("Data Source=" + dbfullname + "_netlib2.dl2");
                    sqlite_conn.Open();

                    String tsql_hwnd = "";
                    SQLiteCommand sqlite_cmd = sqlite_conn.CreateCommand();
                    SQLiteDataReader sqlite_datareader;
                    tsql_hwnd = "SELECT mainhwnd FROM settings ";
                    sqlite_cmd.CommandText = tsql_hwnd;
                    sqlite_datareader = sqlite_cmd.ExecuteReader();

                    while (sqlite_datareader.Read())
                    {
                        // Only the last row's value survives the loop; with no rows, tsql_hwnd
                        // stays as the query text and int.Parse fails.
                        tsql_hwnd = (String)sqlite_datareader["mainhwnd"];
                    }

                    sqlite_datareader.Close();
                    sqlite_conn.Close();

                    // The stored handle is text parsed as an int, so a value outside int range or
                    // non-numeric text throws and ends in the catch below.
                    IntPtr hwnd = (IntPtr)int.Parse(tsql_hwnd);

                    ShowWindow(hwnd, 3);   // SW_MAXIMIZE = 3
                    SetForegroundWindow(hwnd);
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Run blocks until the main form closes, so Main ends when the form does.
                    Application.Run(new frm_main());
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handle lookup or while the form runs ends here, and the
                // process exits once the box is dismissed.
                MessageBox.Show("Program Initialization Exception" + ex.ToString());
            }
        }

        private static string check_datapath()
        {
            String dbfullname = "";

            try
            {
                // check_for_registry_and_dir reports problems in its own message box and does not
                // rethrow, so a missing key can produce two boxes in a row.
                check_for_registry_and_dir();

                // Read App Data Path from registry
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\CALVOTIA\\VelneVia\\Settings", false);

                if (registryKey == null)
                {
                    throw new InvalidOperationException("Program Settings file directory not found in Registry\r\n");
                }

                // The trailing backslash lets file names be appended directly; a missing DataDir
                // value gives just "\", which points at the drive root.
                dbfullname = (String)registryKey.GetValue("DataDir") + "\\";


                // The default is copied only from the working directory and only when the data
                // directory has no database yet, so an existing one is never overwritten despite
                // the overwrite flag.
                if (!System.IO.File.Exists(dbfullname + "_netlib2.dl2") && System.IO.File.Exists("_netlib2.dl2"))
                {
                    // Copy Default Database to Data Directory
                    System.IO.File.Copy("_netlib2.dl2", dbfullname + "_netlib2.dl2", true);
                }


                // Close Registry
                registryKey.Close();
            }
            catch (Exception ex)
            {
                // On failure dbfullname keeps whatever was assigned before the exception, which is
                // empty if the key was missing.
                MessageBox.Show("Settings Registry or Folder unaccessible\r\n\r\n" + ex.ToString());
            }

            return dbfullname;
        }

        /// <summary>
        /// Checks only that the registry's DataDir names an existing directory; it creates nothing.
        /// </summary>
        private static void check_for_registry_and_dir()
        {
            try
            {
                // Read App Data Path from registry
                String dataDir = "";
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\CALVOTIA\\VelneVia\\Settings", false);

                if (registryKey != null)
                {
                    dataDir = (String)registryKey.GetValue("DataDir");
                    registryKey.Close();
                }

                // With no key, dataDir stays empty and Directory.Exists returns false for it, so a
                // missing key is reported as an inaccessible directory.
                if (!System.IO.Directory.Exists(dataDir))
                {
                    throw new InvalidOperationException("Settings Directory not accessible");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Main Program registry and directory setup validation failed.\r\n\r\nPlease verify setup program ran correctly.\r\n\r\n" + ex.ToString());
            }

        }


    }

}
