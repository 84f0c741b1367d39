using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace galtemex
{
    /// <summary>
    /// Main window. It opens the settings database, loads the settings, ranges and scopes, runs
    /// the first-run wizard, shows the upgrade link and the devices of the ARP table, and saves
    /// what the settings dialog changes.
    /// </summary>
    public class frm_main : Form
    {
        // Keys of the stored install date and registration, handed to clsDB.
        private const string installdate_passkey = "VelneVia-InstallDate-Passkey";
        private const string registration_passkey = "VelneVia-Registration-Passkey";

        // This release, as the settings database's dbversion.
        private const int current_version = 404;

        private clsSettings oSettings;
        private Dictionary<int, clsSubnet> subnet_dictionary;
        private Dictionary<int, clsDHCPScope> dhcp_scope_dictionary;
        private clsApiHelper oApiHelper;
        private clsUpgradeMsg oUpgradeMsg;
        private SQLiteConnection sqlite_conn;
        private SQLiteCommand sqlite_cmd;

        private System.ComponentModel.IContainer components = null;
        private Panel pnl_top;
        private Button cmdScan;
        private Button cmdSettings;
        private LinkLabel llUpgrade;
        private DataGridView dgv_devices;
        private DataGridViewTextBoxColumn clmIPAddress;
        private DataGridViewTextBoxColumn clmMacAddress;
        private Timer tmrScan;

        public frm_main()
        {
            InitializeComponent();

            oSettings = new clsSettings();
            oSettings.datapath = read_datapath();

            // A restore staged by the settings dialog replaces the database before it is opened.
            if (File.Exists(oSettings.datapath + "_restore.dl2"))
            {
                File.Copy(oSettings.datapath + "_restore.dl2", oSettings.datapath + "_netlib2.dl2", true);
                File.Delete(oSettings.datapath + "_restore.dl2");
            }

            sqlite_conn = new SQLiteConnection("Data Source=" + oSettings.datapath + "_netlib2.dl2");
            sqlite_conn.Open();
            sqlite_cmd = sqlite_conn.CreateCommand();
            new clsDB(sqlite_conn, sqlite_cmd, null, installdate_passkey, registration_passkey).initialize_db();

            subnet_dictionary = new Dictionary<int, clsSubnet>();
            dhcp_scope_dictionary = new Dictionary<int, clsDHCPScope>();
            load_rows("settings", () => oSettings, oRow => { });
            load_rows("subnet", () => new clsSubnet(), oRow => subnet_dictionary.Add(oRow.subnetid, oRow));
            load_rows("scope", () => new clsDHCPScope(), oRow => dhcp_scope_dictionary.Add(oRow.scopeid, oRow));

            oApiHelper = new clsApiHelper();
            oApiHelper.api_reset_settings(oSettings);

            if (oSettings.minimize)
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// The registry's DataDir plus "\\", as Program reads it; "" (the working folder) when the
        /// key can't be read or the folder is missing.
        /// </summary>
        private string read_datapath()
        {
            try
            {
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\CALVOTIA\\VelneVia\\Settings", false);
                string dataDir = (String)registryKey.GetValue("DataDir");
                registryKey.Close();
                return Directory.Exists(dataDir) ? dataDir + "\\" : "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reads every row of the table into an object from create: each column that has a field
        /// of the same name, char(1) 'T'/'F' as bool.
        /// </summary>
        private void load_rows<T>(string table, Func<T> create, Action<T> add)
        {
            sqlite_cmd.CommandText = "SELECT * FROM " + table;
            SQLiteDataReader reader = sqlite_cmd.ExecuteReader();
            while (reader.Read())
            {
                T oRow = create();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    FieldInfo oField = typeof(T).GetField(reader.GetName(i));
                    if (oField == null)
                    {
                        continue;
                    }
                    if (oField.FieldType == typeof(bool))
                    {
                        oField.SetValue(oRow, reader[i].ToString() == "T");
                    }
                    else
                    {
                        oField.SetValue(oRow, Convert.ChangeType(reader[i], oField.FieldType));
                    }
                }
                add(oRow);
            }
            reader.Close();
        }

        private static object to_column(object value)
        {
            if (value is bool)
            {
                return (bool)value ? "T" : "F";
            }
            return value ?? "";
        }

        /// <summary>
        /// Writes the named clsSettings fields into the settings row.
        /// </summary>
        private void save_settings(params string[] columns)
        {
            string commandtext = "";
            foreach (string column in columns)
            {
                commandtext += (commandtext == "" ? "UPDATE settings SET " : ", ") + column + " = @" + column;
                sqlite_cmd.Parameters.AddWithValue("@" + column, to_column(typeof(clsSettings).GetField(column).GetValue(oSettings)));
            }
            sqlite_cmd.CommandText = commandtext;
            sqlite_cmd.ExecuteNonQuery();
            sqlite_cmd.Parameters.Clear();
        }

        /// <summary>
        /// Replaces the rows of the table with the objects, one column for each field.
        /// </summary>
        private void save_rows<T>(string table, IEnumerable<T> rows)
        {
            sqlite_cmd.CommandText = "DELETE FROM " + table;
            sqlite_cmd.ExecuteNonQuery();
            foreach (T oRow in rows)
            {
                string columns = "";
                string values = "";
                foreach (FieldInfo oField in typeof(T).GetFields())
                {
                    columns += (columns == "" ? "" : ", ") + oField.Name;
                    values += (values == "" ? "@" : ", @") + oField.Name;
                    sqlite_cmd.Parameters.AddWithValue("@" + oField.Name, to_column(oField.GetValue(oRow)));
                }
                sqlite_cmd.CommandText = "INSERT INTO " + table + " (" + columns + ") VALUES (" + values + ")";
                sqlite_cmd.ExecuteNonQuery();
                sqlite_cmd.Parameters.Clear();
            }
        }

        private void save_all()
        {
            save_settings("not_message", "not_sound", "frequency", "minimize", "beta_version", "update_onstartup",
                "update_nightly", "update_nightly_time", "scan_randomize", "scan_delay", "ignoregateway", "startupdelay",
                "autoscan", "privacy_pref", "user_profile", "analytics_profile", "enable_shared_salt", "shared_salt",
                "scan_arp", "scan_dhcp", "webusername", "pubtoken", "privtoken");
            save_rows("subnet", subnet_dictionary.Values);
            save_rows("scope", dhcp_scope_dictionary.Values);
            oApiHelper.api_reset_settings(oSettings);
            start_autoscan();
        }

        /// <summary>
        /// Program's second launch reads the handle stored here to bring this window forward.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            sqlite_cmd.CommandText = "UPDATE settings SET mainhwnd = @mainhwnd";
            sqlite_cmd.Parameters.AddWithValue("@mainhwnd", this.Handle.ToString());
            sqlite_cmd.ExecuteNonQuery();
            sqlite_cmd.Parameters.Clear();
        }

        private void frm_main_Load(object sender, EventArgs e)
        {
            if (oSettings.firstrun)
            {
                frmSetup oSetup = new frmSetup("welcome", oSettings);
                if (oSetup.ShowDialog() == DialogResult.OK)
                {
                    save_settings("analytics_profile", "user_profile");
                }
                oSettings.firstrun = false;
                save_settings("firstrun");
            }

            // Built after the wizard, because it reads the profiles once.
            oUpgradeMsg = new clsUpgradeMsg(oSettings);
            oUpgradeMsg.init();
            this.llUpgrade.Text = oUpgradeMsg.msg;

            if (oSettings.update_onstartup)
            {
                clsUpdate oUpdate = new clsUpdate(current_version, oSettings.beta_version);
                if (oUpdate.check_for_new_files())
                {
                    MessageBox.Show("A new version is available:\r\n" + oUpdate.url_updatefolder + oUpdate.download_file + "\r\n\r\n" + oUpdate.get_update_desc(), "Update Available");
                }
            }

            start_autoscan();
            if (oSettings.autoscan)
            {
                scan();
            }
        }

        private void start_autoscan()
        {
            this.tmrScan.Enabled = false;
            if (oSettings.autoscan)
            {
                this.tmrScan.Interval = oSettings.frequency * 60000;
                this.tmrScan.Enabled = true;
            }
        }

        /// <summary>
        /// Shows each entry of the ARP table as a row of IP address and MAC address.
        /// </summary>
        private void scan()
        {
            clsArpTable oArpTable = new clsArpTable();
            oArpTable.ReadArp();
            oArpTable.FillData();

            this.dgv_devices.Rows.Clear();
            foreach (KeyValuePair<string, string> item in oArpTable.GetData())
            {
                this.dgv_devices.Rows.Add(item.Key, item.Value);
            }
        }

        private void cmdScan_Click(object sender, EventArgs e)
        {
            scan();
        }

        private void tmrScan_Tick(object sender, EventArgs e)
        {
            scan();
        }

        private void llUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(oUpgradeMsg.link);
        }

        /// <summary>
        /// OK saves, Yes saves and then tests the notification, Retry closes the program so a
        /// staged restore is applied at the next start, Cancel changes nothing.
        /// </summary>
        private void cmdSettings_Click(object sender, EventArgs e)
        {
            frmSettings oForm = new frmSettings(oSettings, subnet_dictionary, dhcp_scope_dictionary, "", oApiHelper);
            switch (oForm.ShowDialog())
            {
                case DialogResult.OK:
                    save_all();
                    break;
                case DialogResult.Yes:
                    save_all();
                    if (oSettings.not_message)
                    {
                        MessageBox.Show("This is a test notification.", "Who's On VelneVia");
                    }
                    if (oSettings.not_sound)
                    {
                        SystemSounds.Exclamation.Play();
                    }
                    break;
                case DialogResult.Retry:
                    this.Close();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                sqlite_conn.Close();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.cmdScan = new System.Windows.Forms.Button();
            this.cmdSettings = new System.Windows.Forms.Button();
            this.llUpgrade = new System.Windows.Forms.LinkLabel();
            this.dgv_devices = new System.Windows.Forms.DataGridView();
            this.clmIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMacAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrScan = new System.Windows.Forms.Timer(this.components);
            this.pnl_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_devices)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            this.pnl_top.Controls.Add(this.cmdScan);
            this.pnl_top.Controls.Add(this.cmdSettings);
            this.pnl_top.Controls.Add(this.llUpgrade);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(466, 40);
            this.pnl_top.TabIndex = 0;
            // 
            // cmdScan
            // 
            this.cmdScan.Location = new System.Drawing.Point(6, 6);
            this.cmdScan.Name = "cmdScan";
            this.cmdScan.Size = new System.Drawing.Size(75, 28);
            this.cmdScan.TabIndex = 0;
            this.cmdScan.Text = "Scan";
            this.cmdScan.Click += new System.EventHandler(this.cmdScan_Click);
            // 
            // cmdSettings
            // 
            this.cmdSettings.Location = new System.Drawing.Point(87, 6);
            this.cmdSettings.Name = "cmdSettings";
            this.cmdSettings.Size = new System.Drawing.Size(75, 28);
            this.cmdSettings.TabIndex = 1;
            this.cmdSettings.Text = "Settings";
            this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
            // 
            // llUpgrade
            // 
            this.llUpgrade.Location = new System.Drawing.Point(180, 13);
            this.llUpgrade.Name = "llUpgrade";
            this.llUpgrade.Size = new System.Drawing.Size(280, 15);
            this.llUpgrade.TabIndex = 2;
            this.llUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUpgrade_LinkClicked);
            // 
            // dgv_devices
            // 
            this.dgv_devices.AllowUserToAddRows = false;
            this.dgv_devices.AllowUserToDeleteRows = false;
            this.dgv_devices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmIPAddress,
            this.clmMacAddress});
            this.dgv_devices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_devices.Name = "dgv_devices";
            this.dgv_devices.ReadOnly = true;
            this.dgv_devices.RowHeadersVisible = false;
            this.dgv_devices.TabIndex = 1;
            this.clmIPAddress.HeaderText = "IP Address";
            this.clmIPAddress.Name = "clmIPAddress";
            this.clmIPAddress.Width = 200;
            this.clmMacAddress.HeaderText = "MAC Address";
            this.clmMacAddress.Name = "clmMacAddress";
            this.clmMacAddress.Width = 200;
            // 
            // tmrScan
            // 
            this.tmrScan.Tick += new System.EventHandler(this.tmrScan_Tick);
            // 
            // frm_main
            // 
            this.ClientSize = new System.Drawing.Size(466, 319);
            this.Controls.Add(this.dgv_devices);
            this.Controls.Add(this.pnl_top);
            this.Name = "frm_main";
            this.Text = "Who's On VelneVia";
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.pnl_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_devices)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
