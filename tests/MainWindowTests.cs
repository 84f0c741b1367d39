using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using galtemex;
using Xunit;

namespace VelneVia.Tests
{
    /// <summary>
    /// The jobs of the main window and the settings dialog, each on a new data folder, through
    /// frm_main and the forms as the program joins them.
    /// </summary>
    public class MainWindowTests : IClassFixture<Network>
    {
        /// <summary>
        /// Starts the window as Program does; a first start cancels the wizard.
        /// </summary>
        private static frm_main Start(bool firstrun = true)
        {
            if (firstrun)
            {
                Ui.On<frmSetup>(f => Ui.Click(f, "btnCancel"));
            }
            frm_main main = new frm_main();
            Ui.Run(() => main.Show());
            return main;
        }

        private static frm_main Restart(frm_main main)
        {
            main.Close();
            return Start(false);
        }

        private static void Settings(frm_main main, Action<frmSettings> act)
        {
            Ui.On<frmSettings>(act);
            Ui.Run(() => Ui.Click(main, "cmdSettings"));
        }

        private static void Select(Form f, string grid)
        {
            DataGridView dgv = Ui.Find<DataGridView>(f, grid);
            dgv.CurrentCell = dgv.Rows[0].Cells[1];
        }

        [Fact]
        public void FirstStart_ShowsUpgradeLinkAndDevices()
        {
            // The same addresses on both ends of the pair, as on two interfaces.
            for (int i = 10; i < 30; i++)
            {
                Ui.Exec("ip", "neigh add 198.51.100." + i + " lladdr 02:00:00:00:00:" + i + " dev vvtest0 nud permanent");
                Ui.Exec("ip", "neigh add 198.51.100." + i + " lladdr 02:00:00:00:01:" + i + " dev vvtest1 nud permanent");
            }
            Ui.NewDataDir();
            frm_main main = Start();

            Assert.NotEqual("", Ui.Find<LinkLabel>(main, "llUpgrade").Text);
            var devices = new List<string>();
            foreach (DataGridViewRow row in Ui.Find<DataGridView>(main, "dgv_devices").Rows)
            {
                devices.Add(row.Cells[0].Value + " " + row.Cells[1].Value);
            }
            Assert.Contains(Network.NeighbourIP + " " + Network.NeighbourMac, devices);
            for (int i = 10; i < 30; i++)
            {
                Assert.Contains(devices, d => d.StartsWith("198.51.100." + i + " "));
            }
            main.Close();
        }

        [Fact]
        public void Wizard_StoresGoalAndProfile_Once()
        {
            Ui.NewDataDir();
            Ui.On<frmSetup>(f =>
            {
                Ui.Click(f, "btnContinue");
                Ui.Find<RadioButton>(f, "rdoPgReasonAnalytics").Checked = true;
                Ui.Click(f, "btnContinue");
                Ui.Find<RadioButton>(f, "rdoPgProfileGov").Checked = true;
                Ui.Click(f, "btnContinue");
            });
            frm_main main = Start(false);

            // The next start shows no wizard, and the dialog shows the stored answers.
            main = Restart(main);
            Settings(main, f =>
            {
                Assert.Equal(1, Ui.Find<ComboBox>(f, "cbUserReason").SelectedIndex);
                Assert.Equal(2, Ui.Find<ComboBox>(f, "cbUserProfile").SelectedIndex);
                Ui.Click(f, "cmdCancel");
            });
            main.Close();
        }

        [Fact]
        public void SettingsSaved_AreThereAfterRestart()
        {
            Ui.NewDataDir();
            frm_main main = Start();
            Settings(main, f =>
            {
                Ui.Find<CheckBox>(f, "chk_not_sound").Checked = false;
                Ui.Find<TrackBar>(f, "frequency").Value = 10;
                Ui.Click(f, "cmdSave");
            });

            main = Restart(main);
            Settings(main, f =>
            {
                Assert.False(Ui.Find<CheckBox>(f, "chk_not_sound").Checked);
                Assert.Equal(10, Ui.Find<TrackBar>(f, "frequency").Value);
                Ui.Click(f, "cmdCancel");
            });
            main.Close();
        }

        [Fact]
        public void ScanRanges_AddEditClear()
        {
            Ui.NewDataDir();
            frm_main main = Start();
            clsIPUtils oIPUtil = new clsIPUtils();
            string gateway = oIPUtil.GetGateway("");
            Ui.On<frmSubnet>(f =>
            {
                Assert.Equal(oIPUtil.GetSubnet(oIPUtil.GetIP()), Ui.Find<TextBox>(f, "txtIPRange").Text);
                Assert.Equal(gateway, Ui.Find<TextBox>(f, "txtGatewayIP").Text);
                Assert.Equal(new SingleArp { ip = gateway }.DoWork()[2], Ui.Find<TextBox>(f, "txtGatewayMac").Text);
                Ui.Click(f, "cmdOK");
            });
            Ui.On<frmSubnet>(f =>
            {
                Ui.Find<TextBox>(f, "txtIPRange").Text = "198.51.100.1-198.51.100.99";
                Ui.Click(f, "cmdOK");
            });
            Settings(main, f =>
            {
                // With no rows, Edit and Clear do nothing.
                Ui.Click(f, "cmdEditSubnet");
                Ui.Click(f, "cmdRemoveSubnet");
                Ui.Click(f, "cmdAddSubnet");
                Select(f, "dgv_subnet");
                Ui.Click(f, "cmdEditSubnet");
                Ui.Click(f, "cmdSave");
            });

            main = Restart(main);
            var subnets = (Dictionary<int, clsSubnet>)Ui.Field(main, "subnet_dictionary");
            Assert.Equal("198.51.100.1-198.51.100.99", Assert.Single(subnets).Value.iprange);
            Settings(main, f =>
            {
                Select(f, "dgv_subnet");
                Ui.Click(f, "cmdRemoveSubnet");
                Ui.Click(f, "cmdSave");
            });

            main = Restart(main);
            Assert.Empty((Dictionary<int, clsSubnet>)Ui.Field(main, "subnet_dictionary"));
            main.Close();
        }

        [Fact]
        public void DhcpScopes_AddEditClear()
        {
            Ui.NewDataDir();
            frm_main main = Start();
            clsIPUtils oIPUtil = new clsIPUtils();
            Ui.On<frmDHCPScope>(f =>
            {
                Assert.Equal(oIPUtil.GetScope(oIPUtil.GetIP()), Ui.Find<TextBox>(f, "txtScope").Text);
                Ui.Click(f, "cmdOK");
            });
            Ui.On<frmDHCPScope>(f =>
            {
                Ui.Find<TextBox>(f, "txtScopeDesc").Text = "office";
                Ui.Find<CheckBox>(f, "chkIPv6").Checked = true;
                Ui.Click(f, "cmdOK");
            });
            Settings(main, f =>
            {
                Ui.Click(f, "cmdEditDHCPScope");
                Ui.Click(f, "cmdRemoveDHCPScope");
                Ui.Click(f, "cmdAddDHCPScope");
                Select(f, "dgv_dhcp_scope");
                Ui.Click(f, "cmdEditDHCPScope");
                Ui.Click(f, "cmdSave");
            });

            main = Restart(main);
            clsDHCPScope scope = Assert.Single((Dictionary<int, clsDHCPScope>)Ui.Field(main, "dhcp_scope_dictionary")).Value;
            Assert.Equal("office", scope.scopedesc);
            Assert.True(scope.ipv4 && scope.ipv6 && scope.scan);
            Settings(main, f =>
            {
                Select(f, "dgv_dhcp_scope");
                Ui.Click(f, "cmdRemoveDHCPScope");
                Ui.Click(f, "cmdSave");
            });

            main = Restart(main);
            Assert.Empty((Dictionary<int, clsDHCPScope>)Ui.Field(main, "dhcp_scope_dictionary"));
            main.Close();
        }

        [Fact]
        public void DetectIPRanges_ListsEachInterface()
        {
            Ui.NewDataDir();
            frm_main main = Start();
            var rows = new List<string>();
            Ui.On<frmIPRanges>(f =>
            {
                foreach (ListViewItem item in Ui.Find<ListView>(f, "lvRanges").Items)
                {
                    rows.Add(string.Join(" ", new[] { item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text }));
                }
                Ui.Click(f, "cmdClose");
            });
            Settings(main, f =>
            {
                Ui.Click(f, "btnShowIPRanges");
                Ui.Click(f, "cmdCancel");
            });

            Assert.Contains("vvtest0 203.0.113.5 255.255.255.252 203.0.113.5-203.0.113.6", rows);
            main.Close();
        }

        [Fact]
        public void Backup_ThenRestore_AppliedAtNextStart()
        {
            string dir = Ui.NewDataDir();
            string backup = Path.Combine(dir, "backup.wif");
            frm_main main = Start();
            Ui.OnFileDialog(backup);
            Settings(main, f => Ui.Click(f, "llBackup"));
            Assert.Contains("Backup Successful", Ui.Messages);

            Settings(main, f =>
            {
                Ui.Find<CheckBox>(f, "chk_not_sound").Checked = false;
                Ui.Click(f, "cmdSave");
            });
            Ui.OnFileDialog(backup);
            Settings(main, f => Ui.Click(f, "llRestore"));
            Assert.True(main.IsDisposed);

            main = Start(false);
            Assert.False(File.Exists(Path.Combine(dir, "_restore.dl2")));
            Settings(main, f =>
            {
                Assert.True(Ui.Find<CheckBox>(f, "chk_not_sound").Checked);
                Ui.Click(f, "cmdCancel");
            });
            main.Close();
        }

        [Fact]
        public void TestNotification_ShowsPopup()
        {
            Ui.NewDataDir();
            frm_main main = Start();
            Settings(main, f =>
            {
                Ui.Find<CheckBox>(f, "chk_not_message").Checked = true;
                Ui.Click(f, "cmdTestAlert");
            });

            Assert.Equal(new[] { "This is a test notification." }, Ui.Messages);
            main.Close();
        }

        [Fact]
        public void AnalyticsSignIn_KeepsTokens_UntilDisconnect()
        {
            // First a service whose sign-in fails with a server error.
            Process server = Ui.Serve("python3", "-c \"import sys; sys.path[0] = sys.argv[1]; import analytics_server as a; "
                + "a.gentoken = lambda r, e, p: {'code': '500', 'status': 'error', 'error': 'database unavailable'}; "
                + "s = a.HTTPServer(('127.0.0.1', 81), a.Handler); s.email = s.password = ''; s.serve_forever()\" "
                + Path.Combine(Ui.Root, "stubs"), 81);
            Ui.SetSetting("api_localdev", true);
            try
            {
                Ui.NewDataDir();
                frm_main main = Start();
                Action<string, bool> signIn = (password, cancel) => Settings(main, f =>
                {
                    Ui.Find<TextBox>(f, "txtWebUsername").Text = "user@example.com";
                    Ui.Find<TextBox>(f, "txtWebPassword").Text = password;
                    Ui.Click(f, "btnConnectOnline");
                    if (cancel)
                    {
                        Ui.Click(f, "cmdCancel");
                    }
                });
                signIn("secret", true);
                Assert.StartsWith("Unable to register", Assert.Single(Ui.Messages));
                server.Kill();
                server.WaitForExit();
                server = Ui.Serve("python3", Path.Combine(Ui.Root, "stubs", "analytics_server.py") + " user@example.com secret 81", 81);

                signIn("wrong", true);
                Assert.StartsWith("Invalid Login", Assert.Single(Ui.Messages));
                signIn("secret", false);
                Assert.StartsWith("Success!", Assert.Single(Ui.Messages));

                main = Restart(main);
                Settings(main, f =>
                {
                    Assert.Equal("Connected", Ui.Find<Button>(f, "btnConnectOnline").Text);
                    Ui.Click(f, "llSignOut");
                });

                main = Restart(main);
                Settings(main, f =>
                {
                    Assert.False(Ui.Find<LinkLabel>(f, "llSignOut").Visible);
                    Ui.Click(f, "cmdCancel");
                });
                main.Close();
            }
            finally
            {
                Ui.SetSetting("api_localdev", false);
                server.Kill();
            }
        }

        [Fact]
        public void UpdateCheckAtStart_ShowsTheNewVersion()
        {
            string folder = Ui.Scratch();
            File.WriteAllText(Path.Combine(folder, "files.txt"), "403:x:old.exe:old.txt:0\n405:x:VelneVia405.exe:desc405.txt:0\n");
            File.WriteAllText(Path.Combine(folder, "desc405.txt"), "Faster scans.");
            Process server = Ui.Serve("python3", "-m http.server 8765 --bind 127.0.0.1 --directory " + folder, 8765);
            Ui.SetSetting("update_folder_url", "http://127.0.0.1:8765/");
            try
            {
                Ui.NewDataDir();
                Start().Close();
                string message = Assert.Single(Ui.Messages);
                Assert.Contains("VelneVia405.exe", message);
                Assert.Contains("Faster scans.", message);
            }
            finally
            {
                Ui.SetSetting("update_folder_url", "http://127.0.0.1:9/");
                server.Kill();
            }
        }
    }
}
