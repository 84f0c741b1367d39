/*
 * Shows a tabbed modal dialog that loads the caller's settings object, subnet dictionary and DHCP
 * scope dictionary into controls, and writes control values back. The constructor casts the three
 * objects and builds two DataTables whose columns feed the subnet and scope grids. It then runs
 * InitializeComponent and gui_init, which calls getsettings to fill every control. The add, edit
 * and clear handlers change the dictionaries in place and call getsettings again to rebuild both
 * tables. setsettings copies every control back into the settings object from Save and Test
 * Notification, and whenever a scan-type radio button changes. Sign-in sends the credentials as
 * JSON through the web service proxy and stores the returned tokens only on a 200 code, while
 * backup and restore copy data files named from datapath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using galtemex.VelneVia;
using Newtonsoft.Json;
using shared;

namespace galtemex
{
    /// <summary>
    /// Modal settings dialog. It edits the caller's settings object and its subnet and DHCP scope
    /// dictionaries directly, not copies. The caller reads the outcome from DialogResult: OK means
    /// saved or signed in/out, Yes means test alert, Retry means a restore was staged, and Cancel
    /// is used otherwise.
    /// </summary>
    public class frmSettings : Form
    {
        /// <summary>
        /// Set once from the constructor argument and kept for the life of the form.
        /// </summary>
        private string ap_diagnostic = "";
        /// <summary>
        /// The caller's own settings instance. Every write here, including those made by
        /// setsettings before Save, is visible to the caller without any copy step.
        /// </summary>
        private clsSettings oApplicationSettings;
        private clsUtil oUtil;
        private clsIPUtils oIPUtil;
        private mywifiapi oVelneVia;
        /// <summary>
        /// Supplied by the caller. Only its api_base_url is read, for display on the Online Account
        /// tab.
        /// </summary>
        private clsApiHelper oApiHelper;
        /// <summary>
        /// Scratch helper for sign-in. It is configured from oTempSettings so the caller's helper
        /// is not touched while credentials are being tried.
        /// </summary>
        private clsApiHelper oTempHelper;
        /// <summary>
        /// Scratch settings holding the typed credentials and the keys copied from the real
        /// settings during sign-in. Only a successful reply changes oApplicationSettings.
        /// </summary>
        private clsSettings oTempSettings;
        /// <summary>
        /// The caller's dictionary, keyed by each entry's subnetid. Edit and clear look entries up
        /// by the id read from the hidden grid column, so key and subnetid must stay equal.
        /// </summary>
        private Dictionary<int,clsSubnet> subnet_dictionary;
        /// <summary>
        /// Rebuilt from subnet_dictionary on each getsettings call and bound to dgv_subnet. It is a
        /// display copy, so changes go through the dictionary and never through this table.
        /// </summary>
        private DataTable dt_subnet;
        /// <summary>
        /// The caller's scope dictionary, keyed by scopeid, handled the same way as
        /// subnet_dictionary.
        /// </summary>
        private Dictionary<int, clsDHCPScope> dhcp_scope_dictionary;
        private DataTable dt_dhcp_scope;
        /// <summary>
        /// Maps a delay in seconds to its display label, and serves as the data source of
        /// cbStartupDelay.
        /// </summary>
        private Dictionary<int, string> startdelay_list;
        /// <summary>
        /// Holds components that need disposal. toolTip1 is created inside it, so Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disabled after any add or clear changes a dictionary, so the dialog cannot be closed
        /// through Cancel once the caller's data has changed.
        /// </summary>
        private Button cmdCancel;
        private Button cmdSave;
        private Panel pnl_bottom;
        private Panel pnl_middle;
        private GroupBox gb_Notification;
        private ToolTip toolTip1;
        private FolderBrowserDialog folderBrowserDialog1;
        private CheckBox chk_not_sound;
        private CheckBox chk_not_message;
        private Button cmdTestAlert;
        private TabControl tabMain;
        private TabPage tabDetection;
        private TabPage tabNotification;
        private TabPage tabProfile;
        private Button cmdAddSubnet;
        private Button cmdRemoveSubnet;
        private Button cmdEditSubnet;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private GroupBox gb_ScanOptions;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Minutes between automatic scans, limited by the designer to 5 through 30 in steps of 5,
        /// as the "5 min" and "30 min" labels show.
        /// </summary>
        private TrackBar frequency;
        private TabPage tabDiag;
        private GroupBox gb_checkIP;
        private Button btnShowIPRanges;
        private GroupBox gb_checkadmin;
        private Label lblCheckAdmin;
        private Label label5;
        private TabPage tabUpdate;
        private GroupBox gb_update_check;
        private CheckBox chkUpdateOnStartup;
        private Label label6;
        private Label label7;
        private CheckBox chkUpdateNightly;
        private GroupBox gb_beta;
        private CheckBox chkUpdateBeta;
        /// <summary>
        /// Its 24 items are hours in order, so the selected index is stored directly as the hour.
        /// </summary>
        private ComboBox cbNightlyTime;
        private Label lblBeta;
        private Label label8;
        private TabPage tabAdvanced;
        private GroupBox gbEnhancements;
        private CheckBox chk_delay;
        private CheckBox chk_randomize;
        private GroupBox gbStartup;
        private CheckBox chk_minimize;
        private TabPage tabOnline;
        private GroupBox gb_OnlineOptions;
        private Label label11;
        private Label lblAgentKey;
        private Label lblmywifiurl;
        private Label label14;
        private GroupBox gb_startup;
        private ComboBox cbStartupDelay;
        private Label lblStartupDelay;
        private GroupBox gb_online_login;
        private Label label10;
        private Label label9;
        private TextBox txtWebPassword;
        private TextBox txtWebUsername;
        /// <summary>
        /// Shows "Connected" on a green background when the stored public token has 40 characters.
        /// Its click handler does nothing in that state.
        /// </summary>
        private Button btnConnectOnline;
        private LinkLabel llSignOut;
        private CheckBox chkAutoScan;
        /// <summary>
        /// Bound to dt_subnet and read-only. The hidden clmSubnetID column carries the dictionary
        /// key for each row.
        /// </summary>
        private DataGridView dgv_subnet;
        private DataGridViewTextBoxColumn clmSubnetID;
        private DataGridViewTextBoxColumn clmIPRange;
        private DataGridViewTextBoxColumn clmGatewayIP;
        private DataGridViewTextBoxColumn clmGatewayMac;
        private DataGridViewCheckBoxColumn clmScan;
        private CheckBox chk_ignoregateway;
        /// <summary>
        /// Page 0 holds the subnet grid and page 1 the DHCP scope grid. The radio handlers switch
        /// pages by these indexes.
        /// </summary>
        private TabControl tabScanType;
        private TabPage tabArpScan;
        private TabPage tabDHCP;
        private DataGridView dgv_dhcp_scope;
        private Button cmdAddDHCPScope;
        private Button cmdEditDHCPScope;
        private Button cmdRemoveDHCPScope;
        private DataGridViewTextBoxColumn clmScopeID;
        private DataGridViewTextBoxColumn clmScope;
        private DataGridViewTextBoxColumn clmScopeDesc;
        private DataGridViewTextBoxColumn clmIPv4;
        private DataGridViewTextBoxColumn clmIPv6;
        private DataGridViewCheckBoxColumn clmScopeScan;
        private GroupBox gbBackup;
        private LinkLabel llRestore;
        private LinkLabel llBackup;
        private GroupBox gbProfile;
        private Label lblUserProfile;
        private ComboBox cbUserProfile;
        private GroupBox gbPrivacy;
        /// <summary>
        /// Limited to 128 characters by the designer, and kept only when privacy preference index 1
        /// is saved.
        /// </summary>
        private TextBox txtSharedSalt;
        private CheckBox chk_enablesharedsalt;
        private Label lblPrivacyPref;
        /// <summary>
        /// Its DropDownStyle is not DropDownList, so typed text can leave SelectedIndex at -1, and
        /// setsettings stores that value as it is.
        /// </summary>
        private ComboBox cbPrivacyPref;
        /// <summary>
        /// Shares gb_ScanOptions with rdo_scan_arp, so checking one unchecks the other and both
        /// CheckedChanged handlers run.
        /// </summary>
        private RadioButton rdo_scan_dhcp;
        private RadioButton rdo_scan_arp;
        private Label lblReason;
        private ComboBox cbUserReason;

        /// <summary>
        /// The settings and both dictionaries arrive as object and are cast here. A wrong type
        /// throws InvalidCastException before any control exists.
        /// </summary>
        public frmSettings(Object settings, Object subnet_dictionary, Object dhcp_scope_dictionary, string ap_diagnostic, clsApiHelper oApiHelper)
        {
            // Throws InvalidCastException if the caller passes anything other than a clsSettings.
            this.oApplicationSettings = (clsSettings)settings;
            this.ap_diagnostic = ap_diagnostic;
            this.oApiHelper = oApiHelper;
                       
            // These three objects are created per dialog and used only by btnConnectOnline_Click.
            this.oTempHelper = new clsApiHelper();
            this.oTempSettings = new clsSettings();
            this.oVelneVia = new mywifiapi();

            this.subnet_dictionary = (Dictionary<int, clsSubnet>)subnet_dictionary;
            dt_subnet = new DataTable();
            
            // These column names must match the DataPropertyName of the grid columns built in
            // InitializeComponent, or the bound cells stay empty.
            dt_subnet.Columns.Add("subnetid");
            dt_subnet.Columns.Add("iprange");
            dt_subnet.Columns.Add("gatewayip");
            dt_subnet.Columns.Add("gatewaymac");
            // Typed bool so the grid's checkbox column can bind to it. The untyped columns above
            // hold their values as strings.
            dt_subnet.Columns.Add("scan", typeof(bool));

            this.dhcp_scope_dictionary = (Dictionary<int, clsDHCPScope>)dhcp_scope_dictionary;
            dt_dhcp_scope = new DataTable();

            dt_dhcp_scope.Columns.Add("scopeid");
            dt_dhcp_scope.Columns.Add("scope");
            dt_dhcp_scope.Columns.Add("scopedesc");
            // The IPv4 and IPv6 columns are bool in the table, while the grid shows them through
            // text box columns.
            dt_dhcp_scope.Columns.Add("ipv4", typeof(bool));
            dt_dhcp_scope.Columns.Add("ipv6", typeof(bool));
            dt_dhcp_scope.Columns.Add("scan", typeof(bool));

            // Created before InitializeComponent and gui_init, because the add handlers rely on
            // oIPUtil to prefill new entries.
            oUtil = new clsUtil();
            oIPUtil = new clsIPUtils();

            // Required for Windows Form Designer support
            InitializeComponent();
            // This must follow InitializeComponent, because gui_init fills the controls that
            // method creates.
            gui_init();
            setemail();
        }

        /// <summary>
        /// Reloads every control from the settings object, not only the grids. When it runs after
        /// an add, edit or clear, any unsaved edits on other tabs are replaced by the stored
        /// values.
        /// </summary>
        public void getsettings()
        {
            // Notification flags load first. When the saved privacy preference is 1, setsettings
            // has already forced them off, so both show unchecked.
            chk_not_message.Checked = oApplicationSettings.not_message;
            chk_not_sound.Checked = oApplicationSettings.not_sound;
            
            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum and Maximum (5 and
            // 30 in the designer). A stored value such as 0 or 60 is therefore reset to 5, and the
            // reset is written into the settings object itself.
            if (this.oApplicationSettings.frequency < 5 || this.oApplicationSettings.frequency > 30) {
                this.oApplicationSettings.frequency = 5;
            }

            // Safe to assign after the range check above, since the value now lies between 5 and
            // 30.
            frequency.Value = this.oApplicationSettings.frequency;
            chk_minimize.Checked = oApplicationSettings.minimize;

            // The table is cleared before refilling, so calling this repeatedly never duplicates
            // rows.
            dt_subnet.Rows.Clear();
            
            // Rows appear in the dictionary's enumeration order and are not sorted by id.
            foreach(KeyValuePair<int,clsSubnet> item in subnet_dictionary)
            {
                clsSubnet oSubnet = item.Value;
                DataRow oRow = dt_subnet.NewRow();
                oRow["subnetid"] = oSubnet.subnetid;
                oRow["iprange"] = oSubnet.iprange;
                oRow["gatewayip"] = oSubnet.gatewayip;
                oRow["gatewaymac"] = oSubnet.gatewaymac;
                oRow["scan"] = oSubnet.scan;

                dt_subnet.Rows.Add(oRow);
            }

            // Rebinding the same table is harmless. The grid shows the refreshed rows either way.
            dgv_subnet.DataSource = dt_subnet;
            
            // Cleared for the same reason as the subnet table, so repeated reloads never duplicate
            // scope rows.
            dt_dhcp_scope.Rows.Clear();

            foreach (KeyValuePair<int, clsDHCPScope> item in this.dhcp_scope_dictionary)
            {
                clsDHCPScope oDhcpScope = item.Value;
                DataRow oRow = dt_dhcp_scope.NewRow();

                oRow["scopeid"] = oDhcpScope.scopeid;
                oRow["scope"] = oDhcpScope.scope;
                oRow["scopedesc"] = oDhcpScope.scopedesc;
                oRow["ipv4"] = oDhcpScope.ipv4;
                oRow["ipv6"] = oDhcpScope.ipv6;
                oRow["scan"] = oDhcpScope.scan;

                dt_dhcp_scope.Rows.Add(oRow);
            }

            this.dgv_dhcp_scope.DataSource = this.dt_dhcp_scope;

            // The list is rebuilt and rebound on every reload. Keys are the stored delay in
            // seconds, and only 0, 5, 10, 15, 30, 45 and 60 match an entry.
            startdelay_list = new Dictionary<int, string>();
            startdelay_list.Add(0, "(no delay)");
            startdelay_list.Add(5, "5 seconds");
            startdelay_list.Add(10, "10 seconds");
            startdelay_list.Add(15, "15 seconds");
            startdelay_list.Add(30, "30 seconds");
            startdelay_list.Add(45, "45 seconds");
            startdelay_list.Add(60, "60 seconds");

            // A BindingSource over a dictionary exposes KeyValuePair items, which is why the
            // display and value members are "Value" and "Key".
            this.cbStartupDelay.DataSource = new BindingSource(this.startdelay_list, null);
            this.cbStartupDelay.DisplayMember = "Value";
            this.cbStartupDelay.ValueMember = "Key";
            // The stored startupdelay is matched against the keys above, not against list
            // positions.
            this.cbStartupDelay.SelectedValue = this.oApplicationSettings.startupdelay;

            // diagnostic tab
            var oWindowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
            // The check uses the current process token. Under UAC, a process started without
            // elevation is not in the Administrator role even when the user is an administrator.
            var oWindowsPrincipal = new System.Security.Principal.WindowsPrincipal(oWindowsIdentity);
            
            string sRole = "";

            // The label is set to an empty string when the process is not in the Administrator
            // role, replacing the designer text.
            if (true == oWindowsPrincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator))
            {
                sRole = "Administrator";
            }

            lblCheckAdmin.Text = sRole;

            // update tab
            this.chkUpdateBeta.Checked = this.oApplicationSettings.beta_version;
            this.chkUpdateOnStartup.Checked = this.oApplicationSettings.update_onstartup;
            this.chkUpdateNightly.Checked = this.oApplicationSettings.update_nightly;
            // The index doubles as the hour, from 0 to 23, because the items run from 12:00 AM to
            // 11:00 PM in order.
            this.cbNightlyTime.SelectedIndex = this.oApplicationSettings.update_nightly_time;

            // advanced tab
            this.chk_delay.Checked = this.oApplicationSettings.scan_delay;
            this.chk_ignoregateway.Checked = this.oApplicationSettings.ignoregateway;    
            this.chk_randomize.Checked = this.oApplicationSettings.scan_randomize;

            // online tab
            this.lblAgentKey.Text = this.oApplicationSettings.agentkey;

            // A 40-character public token, stored by sign-in, is what counts as connected here.
            // Any other length, including empty, shows the sign-in state.
            if (this.oApplicationSettings.pubtoken.Length == 40)
            {
                this.llSignOut.Visible = true;
                this.btnConnectOnline.Text = "Connected";
                this.btnConnectOnline.BackColor = Color.LimeGreen;
            }else{
                // Only the sign-out link is hidden here. The button keeps its designer text and
                // color.
                this.llSignOut.Visible = false; 
            } 

            // Shows the base address of the caller's helper, not that of the temporary helper used
            // for sign-in.
            this.lblmywifiurl.Text = this.oApiHelper.api_base_url;
            this.txtWebUsername.Text = this.oApplicationSettings.webusername;

            // detection tab
            this.chkAutoScan.Checked = this.oApplicationSettings.autoscan;

            // privacy tab
            this.cbPrivacyPref.SelectedIndex = this.oApplicationSettings.privacy_pref;

            // profile tab
            this.cbUserProfile.SelectedIndex = this.oApplicationSettings.user_profile;
            this.cbUserReason.SelectedIndex = this.oApplicationSettings.analytics_profile;

            this.chk_enablesharedsalt.Checked = this.oApplicationSettings.enable_shared_salt;
            // Loaded from the stored value even when the privacy preference is 0, when setsettings
            // would already have saved it empty.
            this.txtSharedSalt.Text = this.oApplicationSettings.shared_salt;

            // optimize monitoring
            if (this.oApplicationSettings.scan_dhcp == true)
            {
                // Index 1 is the DHCP Server page and index 0 the Network Scan page of
                // tabScanType.
                this.tabScanType.SelectedIndex = 1;
            }

            // These two lines stay last. Setting Checked raises CheckedChanged, whose handler
            // calls setsettings and copies every control back into the settings object. All other
            // controls must already hold their loaded values by then.
            this.rdo_scan_arp.Checked = this.oApplicationSettings.scan_arp;
            // If a stored value equals the button's current Checked state, no event fires and no
            // handler runs for that button.
            this.rdo_scan_dhcp.Checked = this.oApplicationSettings.scan_dhcp;

        }

        /// <summary>
        /// Copies every control into the caller's settings object. It always returns true. It is
        /// also called from the scan-type radio handlers, so the object can change before Save is
        /// pressed.
        /// </summary>
        public bool setsettings()
        {
            // Nothing sets this to false, so both callers that test the result always proceed to
            // close the dialog.
            bool bresult = true;

            if (true == bresult)
            {
                this.oApplicationSettings.not_message = chk_not_message.Checked;
                this.oApplicationSettings.not_sound = chk_not_sound.Checked;

                // TrackBar.Value always lies within 5 to 30, so the stored frequency passes the
                // range check in getsettings.
                this.oApplicationSettings.frequency = frequency.Value;
                this.oApplicationSettings.minimize = chk_minimize.Checked;

                this.oApplicationSettings.beta_version = chkUpdateBeta.Checked;
                this.oApplicationSettings.update_onstartup = chkUpdateOnStartup.Checked;
                this.oApplicationSettings.update_nightly = chkUpdateNightly.Checked; 
                // SelectedIndex gives -1 when nothing is selected, and that value is stored as it
                // is.
                this.oApplicationSettings.update_nightly_time = cbNightlyTime.SelectedIndex;

                this.oApplicationSettings.scan_randomize = chk_randomize.Checked;
                this.oApplicationSettings.scan_delay = chk_delay.Checked;
                this.oApplicationSettings.ignoregateway = this.chk_ignoregateway.Checked;
                this.oApplicationSettings.update_nightly_time = this.cbNightlyTime.SelectedIndex;
                // The cast relies on cbStartupDelay holding a selected int key from
                // startdelay_list.
                this.oApplicationSettings.startupdelay = (int)this.cbStartupDelay.SelectedValue;

                this.oApplicationSettings.autoscan = chkAutoScan.Checked;
                // Every combo box index is stored as a number, and getsettings restores each one
                // by position, so reordering the designer items changes what stored values mean.
                this.oApplicationSettings.privacy_pref = cbPrivacyPref.SelectedIndex;
                this.oApplicationSettings.user_profile = cbUserProfile.SelectedIndex;
                this.oApplicationSettings.analytics_profile = cbUserReason.SelectedIndex;

                // Index 1 is "Public Network / Anonymize Unknown Devices". That choice forces
                // popup and sound alerts off and keeps the shared key. Any other choice clears the
                // shared key and disables it.
                if (this.oApplicationSettings.privacy_pref == 1) {
                    this.oApplicationSettings.not_message = false;
                    this.oApplicationSettings.not_sound = false;                                       
                    this.oApplicationSettings.enable_shared_salt = chk_enablesharedsalt.Checked;
                    this.oApplicationSettings.shared_salt = txtSharedSalt.Text;
                }else{
                    this.oApplicationSettings.enable_shared_salt = false;
                    this.oApplicationSettings.shared_salt = "";                       
                }

                // With both radios in one group box, exactly one of these two flags is true once
                // the user has picked a scan type.
                this.oApplicationSettings.scan_arp = this.rdo_scan_arp.Checked;
                this.oApplicationSettings.scan_dhcp = this.rdo_scan_dhcp.Checked;

            }

            return bresult;
        }

        public void populate_selected()
        {
        }

        /// <summary>
        /// Called once by the constructor, after InitializeComponent has created the controls.
        /// </summary>
        public void gui_init()
        {
            getsettings();
        }

        public void setemail()
        {

        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it.
        /// </summary>
        private void frmSettings_cmdSave_Click(object sender, EventArgs e)
        {
            // setsettings returns true, so Save always writes the controls and closes with OK.
            if (setsettings() == true) {
                DialogResult = DialogResult.OK;
            }
        }

        private void frmSettings_cmdCancel_Click(object sender, EventArgs e)
        {
            // Returns Cancel only. Values already written by setsettings from the radio handlers,
            // and any dictionary edits, stay in the caller's objects.
            DialogResult = DialogResult.Cancel;
        }

        private void chk_not_email_CheckedChanged(object sender, EventArgs e)
        {
            setemail();
        }

        void cmdLog_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the settings first, then closes with Yes rather than OK, so the caller can tell a
        /// test request from a plain save.
        /// </summary>
        private void cmdTestAlert_Click(object sender, EventArgs e)
        {
            // Notification flags are saved before the dialog returns Yes, so the caller's test
            // uses the values now on screen, after the privacy override.
            if (setsettings()) {
                DialogResult = DialogResult.Yes;
            }
        }

        void lnkFind_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }


        private void lb_subnet_SelectedIndexChanged(object sender, EventArgs e)
        {
            populate_selected();
        }

        private void lb_subnet_DoubleClick(object sender, EventArgs e)
        {
            edit_subnet();
        }

        /// <summary>
        /// Prefills a new range from the local IP and gateway. It adds the range only if the subnet
        /// dialog returns OK. Any exception, including one from the ARP lookup, ends in the message
        /// box and nothing is added.
        /// </summary>
        private void cmdAddSubnet_Click(object sender, EventArgs e)
        {
            try
            {

                var oSubnet = new clsSubnet();
                // The suggested range is derived from the machine's current IP address through
                // oIPUtil.
                oSubnet.iprange = oIPUtil.GetSubnet(oIPUtil.GetIP());
                // The gateway is looked up from oIPUtil with an empty argument and then probed by
                // ARP below.
                oSubnet.gatewayip = oIPUtil.GetGateway("");
                oSubnet.scan = true;
                
                string[] sResult;
                SingleArp oSingleArp = new SingleArp();

                oSingleArp.ip = oSubnet.gatewayip;
                // DoWork returns an array. If it holds fewer than three elements, indexing it
                // throws, and the catch below reports the error.
                sResult = oSingleArp.DoWork();

                // The third element of the ARP result is stored as the gateway MAC.
                oSubnet.gatewaymac = sResult[2];

                // The new id is the highest existing id plus one, so an empty dictionary gives 1.
                // With ids 2 and 5 the new id is 6, and gaps below the maximum are not reused.
                int iMaxID = 0;
                
                foreach(KeyValuePair<int,clsSubnet> item in subnet_dictionary)
                {
                    clsSubnet oTempSubnet = item.Value;

                    if (oTempSubnet.subnetid > iMaxID)
                    {
                        iMaxID = oTempSubnet.subnetid;
                    }
                }

                iMaxID++;
                oSubnet.subnetid = iMaxID;

                // frmSubnet gets the same instance that will be stored, so its edits go straight
                // into the entry.
                var frm = new frmSubnet(oSubnet);
                DialogResult oResult = frm.ShowDialog();

                if (oResult == DialogResult.OK)
                {
                    // The key equals subnetid, and max plus one cannot collide with an existing
                    // id, so Add does not hit a duplicate key here.
                    this.subnet_dictionary.Add(oSubnet.subnetid, oSubnet);
                    // The caller's dictionary has already changed at this point. From here on
                    // Cancel is disabled, so the dialog can no longer be dismissed through it.
                    this.cmdCancel.Enabled = false;
                }

                // The reload runs on Cancel as well as OK. It rebuilds the grid and resets every
                // other tab from the settings object.
                getsettings();
                populate_selected();
            }
            catch (Exception ex)
            {
                MessageBox.Show (ex.ToString());
            }
        }

        private void cmdRemoveSubnet_Click(object sender, EventArgs e)
        {
            int iRowIndex;
            int iSubnetID;
            
            // With no current cell, the handler returns without a prompt.
            if (dgv_subnet.CurrentCell == null)
            {
                return;
            }
            iRowIndex = dgv_subnet.CurrentCell.RowIndex;
            // Rows are tied to dictionary keys only through the hidden clmSubnetID column.
            // Int32.Parse throws if that cell does not hold a whole number.
            iSubnetID = Int32.Parse(dgv_subnet.Rows[iRowIndex].Cells["clmSubnetID"].Value.ToString());

            // An id missing from the dictionary throws KeyNotFoundException here, and this handler
            // has no catch.
            clsSubnet oSubnet = this.subnet_dictionary[iSubnetID];

            // The prompt names the range so the user can confirm which entry will be removed.
            DialogResult oResult = MessageBox.Show("You have chosen to clear AutoScan IP Range " + oSubnet.iprange + ".\r\n\r\nWould you like to continue?", "Remove Subnet and Devices", MessageBoxButtons.YesNo);

            if (oResult == DialogResult.Yes)
            {
                // The removal goes straight into the caller's dictionary and is not undone by any
                // later choice in this dialog.
                this.subnet_dictionary.Remove(oSubnet.subnetid);

                getsettings();
                populate_selected();

                // Disabled only when the user confirmed. Answering No leaves the dictionary and
                // Cancel unchanged.
                cmdCancel.Enabled = false;
            }
        }

        /// <summary>
        /// Same path as a double-click or a click on the Scan column, all routed through
        /// edit_subnet.
        /// </summary>
        private void cmdEditSubnet_Click(object sender, EventArgs e)
        {
            edit_subnet();
        }

        /// <summary>
        /// The subnet dialog's result is ignored. The grid is rebuilt from the dictionary whether
        /// the user confirmed or not.
        /// </summary>
        private void edit_subnet()
        {
            int iRowIndex;
            int iSubnetID;

            if (dgv_subnet.CurrentCell == null)
            {
                return;
            }
            iRowIndex = dgv_subnet.CurrentCell.RowIndex;
            // Reads the key from the hidden id column, as the remove handler does. A non-numeric
            // cell makes Int32.Parse throw.
            iSubnetID = Int32.Parse(dgv_subnet.Rows[iRowIndex].Cells["clmSubnetID"].Value.ToString());

            // This is the instance held in the dictionary, so whatever frmSubnet writes to it is
            // already in the caller's data.
            clsSubnet oSubnet = this.subnet_dictionary[iSubnetID];

            frmSubnet frm = new frmSubnet(oSubnet);
            frm.ShowDialog();

            // Cancel stays enabled after an edit, unlike after an add or a clear.
            getsettings();
            populate_selected();
        }

        private void dgv_subnet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 4 is the Scan checkbox, the fifth column added to dgv_subnet. Because the
            // grid is read-only, a click there opens the edit dialog instead of toggling the
            // value.
            if (e.ColumnIndex == 4)
            {
                edit_subnet();
            }
        }

        /// <summary>
        /// Copies the stored data file, not the values now in the controls, which is why the prompt
        /// below asks whether Save was pressed.
        /// </summary>
        private void llBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Backup and restore are refused while a scan is running.
            if (this.oApplicationSettings.scanning == true)
            {
                MessageBox.Show("Please wait for current scan to complete before backing up System");
                return;
            }

            // backup settings
            var sIsSure = MessageBox.Show("Have you saved all Settings changes before backing up?", "Ready for backup?", MessageBoxButtons.YesNo);
            // Answering No shows a reminder and ends the handler without touching any file.
            if (sIsSure == DialogResult.No) {
                MessageBox.Show("Please click SAVE below, then try again");
            }

            if (sIsSure == DialogResult.Yes) {
                // datapath is used as a file-name prefix. The suffix is appended below, so the
                // value must already hold any folder separator it needs.
                string datapath = this.oApplicationSettings.datapath;

                // The save dialog is set up fresh on each click: .wif extension, a default name of
                // backup.wif, and the starting folder restored afterward.
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.DefaultExt = "wif";
                saveFileDialog1.FileName = "backup.wif";
                saveFileDialog1.Filter = "WIFI Settings (*.wif)|*.wif";
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Save Who's On VelneVia Settings file";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    bool bFailed = false;
                    try
                    {
                        // copy file
                        if (saveFileDialog1.FileName != "")
                        {
                            // The backup copies the data file named from datapath plus
                            // "_netlib2.dl2" and overwrites the chosen target if it exists.
                            datapath = datapath + "_netlib2.dl2";
                            File.Copy(datapath, saveFileDialog1.FileName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        bFailed = true;
                        // The exception text is shown in full in the message box.
                        MessageBox.Show("File did not save, Please restart Who Is On VelneVia and try again.\r\n" + ex.ToString());
                    }
                    finally
                    {
                        if (!bFailed)
                        {
                            MessageBox.Show("Backup Successful");
                        }
                        // After a file has been chosen, the dialog closes with Cancel whether the
                        // copy succeeded or failed.
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        /// <summary>
        /// This only stages the backup file next to the live data. The message below asks for a
        /// restart, and the Retry result tells the caller a restore is waiting.
        /// </summary>
        private void llRestore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.oApplicationSettings.scanning == true)
            {
                MessageBox.Show("Please wait for current scan to complete before restoring System");
                return;
            }

            // restore settings
            var sIsSure = MessageBox.Show("Have you already backed up your current system?" + Environment.NewLine +  Environment.NewLine + "Or are you ready to lose all current settings and saved devices by restoring from a backup?", "Ready for restore?", MessageBoxButtons.YesNo);

            if (sIsSure == DialogResult.Yes)
            {
                string datapath = this.oApplicationSettings.datapath;

                // Cleared so the picker does not offer the designer default "openFileDialog1" as a
                // file name.
                this.openFileDialog1.FileName = "";
                this.openFileDialog1.Filter = "WIF Settings (*.wif)|*.wif";
                this.openFileDialog1.Title = "Open Who's On VelneVia Settings file";
                this.openFileDialog1.DefaultExt = "wif";
                this.openFileDialog1.RestoreDirectory = true;

                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    bool bFailed = false;
                    try
                    {
                        // copy file
                        if (this.openFileDialog1.FileName != "")
                        {
                            // The live data file is not overwritten here. The chosen backup is
                            // copied beside it under the "_restore.dl2" name, replacing any
                            // earlier staged copy.
                            datapath = datapath + "_restore.dl2";
                            // The source is the chosen backup and the target is the staging name,
                            // which reverses the direction used by backup.
                            File.Copy(this.openFileDialog1.FileName, datapath, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        bFailed = true;
                        MessageBox.Show("File not restored, Please restart Who Is On VelneVia and try again.\r\n" + ex.ToString());
                    }

                    finally
                    {
                        if (!bFailed)
                        {
                            MessageBox.Show("Backup Restored, Who Is On VelneVia will now close, please restart the software");
                            // Retry is returned only after a successful copy. On failure the
                            // dialog stays open.
                            this.DialogResult = DialogResult.Retry;
                        }
                    }
                }
            }
        }

        private void gb_UniqOptions_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmIPRanges modally. It takes no settings and returns nothing to this form.
        /// </summary>
        private void btnShowIPRanges_Click(object sender, EventArgs e)
        {
            frmIPRanges oForm = new frmIPRanges();
            oForm.ShowDialog();
        }

        private void chk_enable_log_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnShowBlockingDiagnostic_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This only acts when not already connected, judged by the same 40-character public-token
        /// rule used in getsettings.
        /// </summary>
        private void btnConnectOnline_Click(object sender, EventArgs e)
        {
            // Any token length other than 40, including an empty token after sign-out, allows a
            // new sign-in.
            if (this.oApplicationSettings.pubtoken.Length != 40) {
                // Counts validation failures. Only zero lets the sign-in proceed.
                int i_valid = 0;

                // Only emptiness is checked. Whitespace-only or malformed entries go to the server
                // as typed.
                if (this.txtWebUsername.Text == "" || this.txtWebPassword.Text == "")
                {
                    MessageBox.Show("Please enter an Analytics Username and Password to Sign In");
                i_valid = i_valid + 1;
                }

                if (i_valid == 0) {
                    // Sign-in works on a separate temporary settings object. The application's
                    // settings change only after the server accepts the login.
                    this.oTempSettings.webusername = this.txtWebUsername.Text;
                    this.oTempSettings.webpassword = this.txtWebPassword.Text;
                    // The beta flag and both keys come from the real settings, so the temporary
                    // helper targets the same service the application uses.
                    this.oTempSettings.beta_version = this.oApplicationSettings.beta_version;
                    this.oTempSettings.regkey = this.oApplicationSettings.regkey;
                    this.oTempSettings.agentkey = this.oApplicationSettings.agentkey;

                    // Configures the temporary helper from the temporary settings. Its api_url
                    // then becomes the proxy's endpoint on the next line.
                    this.oTempHelper.api_reset_settings(this.oTempSettings);

                    this.oVelneVia.Url = this.oTempHelper.api_url;

                    var oClsWebHWGenToken = new clsWebHWGenToken();

                    oClsWebHWGenToken.username = this.oTempSettings.webusername;
                    oClsWebHWGenToken.password = this.oTempSettings.webpassword;
                    oClsWebHWGenToken.agentkey = this.oTempSettings.agentkey;
                    // The agent type is sent as a fixed string value.
                    oClsWebHWGenToken.agenttype = "5";

                    // The request body is JSON built from the username, password, agentkey and
                    // agent type, in the shape of clsWebHWGenToken.
                    var sJson = JsonConvert.SerializeObject(oClsWebHWGenToken);

                    string sSvcResult = "";

                    try
                    {
                        // A transport failure is reported here, and sSvcResult then keeps its
                        // initial value.
                        sSvcResult = this.oVelneVia.hw_gentoken(sJson);
                    }catch (Exception ex) {
                        MessageBox.Show("Unable to connect to Who's On VelneVia Analytics Server.  Please check internet connection.\r\n\r\n" + ex.ToString());
                    }

                    // A null result ends the handler silently, apart from any connection message
                    // already shown.
                    var oClsWebHWGenTokenResult = JsonConvert.DeserializeObject<clsWebHWGenTokenResult>(sSvcResult);

                    if (oClsWebHWGenTokenResult == null)
                    {
                        return;
                    }

                    // check access first
                    if (oClsWebHWGenTokenResult.code == "403")
                    {
                        MessageBox.Show("Invalid Login.  Please try your e-mail address and password again.");
                        return;
                    }else if (oClsWebHWGenTokenResult.code != "200"){
                        MessageBox.Show("Unable to register with Who's On VelneVia Analytics Server.  Please try again later.\r\n\r\n" + oClsWebHWGenTokenResult.code + " " + oClsWebHWGenTokenResult.error);
                        return;
                    }else{
                        MessageBox.Show("Success!\r\n\r\nValid Login Accepted.\r\n\r\nThank you for registering this detection agent with your online analytics account.\r\n\r\nAfter the next scan completes, you will see detected devices appear in \r\nWho's On VelneVia Analytics for this network.");		
                        // Only tokens and the username are stored. The password stays in
                        // oTempSettings and never reaches the application settings.
                        this.oApplicationSettings.pubtoken = oClsWebHWGenTokenResult.publictoken;
                        this.oApplicationSettings.privtoken = oClsWebHWGenTokenResult.privatetoken;
                        // The username is taken from the server reply, so it can differ from what
                        // was typed in the box.
                        this.oApplicationSettings.webusername = oClsWebHWGenTokenResult.username;
 
                        // OK closes the dialog so the caller picks up the new tokens and username.
                        DialogResult = DialogResult.OK;

                    }

                }
            }
        }

        /// <summary>
        /// webusername is not cleared, so the e-mail box refills on the next open.
        /// </summary>
        private void llSignOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Signing out clears the session id and both tokens, then closes with OK so the
            // cleared values are returned to the caller.
            this.oApplicationSettings.web_sessionid = "";
            this.oApplicationSettings.pubtoken = "";
            this.oApplicationSettings.privtoken = "";
            DialogResult = DialogResult.OK;

        }

        private void llPrivacyKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void dgv_dhcp_scope_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Mirrors cmdAddSubnet_Click for DHCP scopes. New scopes start as IPv4 only with scanning
        /// on, and the id is the highest existing id plus one.
        /// </summary>
        private void cmdAddDHCPScope_Click(object sender, EventArgs e)
        {
            try
            {

                var oDhcpScope = new clsDHCPScope();
                // The suggested scope is derived from the machine's current IP through oIPUtil,
                // and no ARP lookup is made for scopes.
                oDhcpScope.scope = this.oIPUtil.GetScope(oIPUtil.GetIP());
                oDhcpScope.scopedesc = "";
                oDhcpScope.scan = true;
                oDhcpScope.ipv4 = true;
                oDhcpScope.ipv6 = false;

                int iMaxID = 0;

                foreach (KeyValuePair<int, clsDHCPScope> item in this.dhcp_scope_dictionary)
                {
                    clsDHCPScope oTempDHCPScope = item.Value;

                    if (oTempDHCPScope.scopeid > iMaxID)
                    {
                        iMaxID = oTempDHCPScope.scopeid;
                    }
                }

                iMaxID++;
                oDhcpScope.scopeid = iMaxID;

                // frmDHCPScope edits this instance, and it is added only when that dialog returns
                // OK.
                var frm = new frmDHCPScope(oDhcpScope);
                DialogResult oResult = frm.ShowDialog();

                if (oResult == DialogResult.OK)
                {
                    // The key equals scopeid, matching the lookups in the edit and clear handlers.
                    this.dhcp_scope_dictionary.Add(oDhcpScope.scopeid, oDhcpScope);
                    // The scope dictionary has already been changed at this point, so Cancel is
                    // disabled from here on.
                    this.cmdCancel.Enabled = false;
                }

                // Rebuilds both grids from the dictionaries whether or not the scope was added.
                getsettings();
                populate_selected();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void cmdEditDHCPScope_Click(object sender, EventArgs e)
        {
            int iRowIndex;
            int iScopeID;

            // With no current cell, nothing happens.
            if (this.dgv_dhcp_scope.CurrentCell == null)
            {
                return;
            }
            iRowIndex = this.dgv_dhcp_scope.CurrentCell.RowIndex;
            iScopeID = Int32.Parse(this.dgv_dhcp_scope.Rows[iRowIndex].Cells["clmScopeID"].Value.ToString());

            // The key comes from the hidden clmScopeID column. An id missing from the dictionary
            // throws KeyNotFoundException here.
            clsDHCPScope oDhcpScope = this.dhcp_scope_dictionary[iScopeID];

            frmDHCPScope frm = new frmDHCPScope(oDhcpScope);
            // As with subnets, the dialog's result is ignored and Cancel stays enabled afterward.
            frm.ShowDialog();

            getsettings();
            populate_selected();
        }

        private void cmdRemoveDHCPScope_Click(object sender, EventArgs e)
        {
            int iRowIndex;
            int iScopeID;

            if (this.dgv_dhcp_scope.CurrentCell == null)
            {
                return;
            }
            iRowIndex = this.dgv_dhcp_scope.CurrentCell.RowIndex;
            // A non-numeric hidden id makes Int32.Parse throw, and a missing key throws on the
            // lookup below. This handler catches neither.
            iScopeID = Int32.Parse(this.dgv_dhcp_scope.Rows[iRowIndex].Cells["clmScopeID"].Value.ToString());

            clsDHCPScope oDhcpScope = this.dhcp_scope_dictionary[iScopeID];

            // The prompt shows the scope and its description joined by a hyphen, so an empty
            // description leaves a trailing hyphen.
            DialogResult oResult = MessageBox.Show("You have chosen to clear DHCP Scope " + oDhcpScope.scope + "-" + oDhcpScope.scopedesc + ".\r\n\r\nWould you like to continue?", "Remove DHCP Scope and Devices", MessageBoxButtons.YesNo);

            if (oResult == DialogResult.Yes)
            {
                // The removal goes straight into the caller's dictionary.
                this.dhcp_scope_dictionary.Remove(oDhcpScope.scopeid);

                getsettings();
                populate_selected();

                // Disabled only after a confirmed removal.
                cmdCancel.Enabled = false;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when this button becomes checked and when it becomes
        /// unchecked. Each time, every control is copied into the settings object, not just the
        /// scan type.
        /// </summary>
        private void rdo_scan_arp_CheckedChanged(object sender, EventArgs e)
        {
            // Switches to the subnet page so the visible grid matches the chosen scan type.
            this.tabScanType.SelectedIndex = 0;
            // Runs again when this button becomes unchecked, and the sibling handler runs too, so
            // the final stored values match whichever radio ends up checked.
            this.setsettings();
        }

        private void rdo_scan_dhcp_CheckedChanged(object sender, EventArgs e)
        {
            // Switches to the DHCP scope page, mirroring the arp handler.
            this.tabScanType.SelectedIndex = 1;
            this.setsettings();
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The controls are released by the base Form
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Each grid column's DataPropertyName must match
        /// a column name added in the constructor, and the order of the tabScanType pages fixes the
        /// indexes used by the radio handlers and getsettings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.pnl_middle = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabOnline = new System.Windows.Forms.TabPage();
            this.gb_online_login = new System.Windows.Forms.GroupBox();
            this.llSignOut = new System.Windows.Forms.LinkLabel();
            this.btnConnectOnline = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWebPassword = new System.Windows.Forms.TextBox();
            this.txtWebUsername = new System.Windows.Forms.TextBox();
            this.gb_OnlineOptions = new System.Windows.Forms.GroupBox();
            this.lblmywifiurl = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblAgentKey = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabDetection = new System.Windows.Forms.TabPage();
            this.gb_ScanOptions = new System.Windows.Forms.GroupBox();
            this.rdo_scan_dhcp = new System.Windows.Forms.RadioButton();
            this.rdo_scan_arp = new System.Windows.Forms.RadioButton();
            this.tabScanType = new System.Windows.Forms.TabControl();
            this.tabArpScan = new System.Windows.Forms.TabPage();
            this.dgv_subnet = new System.Windows.Forms.DataGridView();
            this.clmSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIPRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGatewayIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGatewayMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmScan = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmdAddSubnet = new System.Windows.Forms.Button();
            this.cmdEditSubnet = new System.Windows.Forms.Button();
            this.cmdRemoveSubnet = new System.Windows.Forms.Button();
            this.tabDHCP = new System.Windows.Forms.TabPage();
            this.dgv_dhcp_scope = new System.Windows.Forms.DataGridView();
            this.clmScopeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmScope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmScopeDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIPv4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIPv6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmScopeScan = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmdAddDHCPScope = new System.Windows.Forms.Button();
            this.cmdEditDHCPScope = new System.Windows.Forms.Button();
            this.cmdRemoveDHCPScope = new System.Windows.Forms.Button();
            this.chkAutoScan = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.frequency = new System.Windows.Forms.TrackBar();
            this.tabProfile = new System.Windows.Forms.TabPage();
            this.gbProfile = new System.Windows.Forms.GroupBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.cbUserReason = new System.Windows.Forms.ComboBox();
            this.lblUserProfile = new System.Windows.Forms.Label();
            this.cbUserProfile = new System.Windows.Forms.ComboBox();
            this.gbPrivacy = new System.Windows.Forms.GroupBox();
            this.txtSharedSalt = new System.Windows.Forms.TextBox();
            this.chk_enablesharedsalt = new System.Windows.Forms.CheckBox();
            this.lblPrivacyPref = new System.Windows.Forms.Label();
            this.cbPrivacyPref = new System.Windows.Forms.ComboBox();
            this.tabNotification = new System.Windows.Forms.TabPage();
            this.gb_Notification = new System.Windows.Forms.GroupBox();
            this.cmdTestAlert = new System.Windows.Forms.Button();
            this.chk_not_message = new System.Windows.Forms.CheckBox();
            this.chk_not_sound = new System.Windows.Forms.CheckBox();
            this.tabDiag = new System.Windows.Forms.TabPage();
            this.gbBackup = new System.Windows.Forms.GroupBox();
            this.llRestore = new System.Windows.Forms.LinkLabel();
            this.llBackup = new System.Windows.Forms.LinkLabel();
            this.gb_startup = new System.Windows.Forms.GroupBox();
            this.lblStartupDelay = new System.Windows.Forms.Label();
            this.cbStartupDelay = new System.Windows.Forms.ComboBox();
            this.gb_checkIP = new System.Windows.Forms.GroupBox();
            this.btnShowIPRanges = new System.Windows.Forms.Button();
            this.gb_checkadmin = new System.Windows.Forms.GroupBox();
            this.lblCheckAdmin = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabUpdate = new System.Windows.Forms.TabPage();
            this.gb_beta = new System.Windows.Forms.GroupBox();
            this.lblBeta = new System.Windows.Forms.Label();
            this.chkUpdateBeta = new System.Windows.Forms.CheckBox();
            this.gb_update_check = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbNightlyTime = new System.Windows.Forms.ComboBox();
            this.chkUpdateNightly = new System.Windows.Forms.CheckBox();
            this.chkUpdateOnStartup = new System.Windows.Forms.CheckBox();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.gbEnhancements = new System.Windows.Forms.GroupBox();
            this.chk_ignoregateway = new System.Windows.Forms.CheckBox();
            this.chk_delay = new System.Windows.Forms.CheckBox();
            this.chk_randomize = new System.Windows.Forms.CheckBox();
            this.gbStartup = new System.Windows.Forms.GroupBox();
            this.chk_minimize = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnl_bottom.SuspendLayout();
            this.pnl_middle.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabOnline.SuspendLayout();
            this.gb_online_login.SuspendLayout();
            this.gb_OnlineOptions.SuspendLayout();
            this.tabDetection.SuspendLayout();
            this.gb_ScanOptions.SuspendLayout();
            this.tabScanType.SuspendLayout();
            this.tabArpScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_subnet)).BeginInit();
            this.tabDHCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dhcp_scope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frequency)).BeginInit();
            this.tabProfile.SuspendLayout();
            this.gbProfile.SuspendLayout();
            this.gbPrivacy.SuspendLayout();
            this.tabNotification.SuspendLayout();
            this.gb_Notification.SuspendLayout();
            this.tabDiag.SuspendLayout();
            this.gbBackup.SuspendLayout();
            this.gb_startup.SuspendLayout();
            this.gb_checkIP.SuspendLayout();
            this.gb_checkadmin.SuspendLayout();
            this.tabUpdate.SuspendLayout();
            this.gb_beta.SuspendLayout();
            this.gb_update_check.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.gbEnhancements.SuspendLayout();
            this.gbStartup.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCancel.Location = new System.Drawing.Point(336, 2);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(63, 29);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.frmSettings_cmdCancel_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.BackColor = System.Drawing.Color.CornflowerBlue;
            this.cmdSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Location = new System.Drawing.Point(402, 2);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(63, 29);
            this.cmdSave.TabIndex = 8;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.frmSettings_cmdSave_Click);
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnl_bottom.Controls.Add(this.cmdCancel);
            this.pnl_bottom.Controls.Add(this.cmdSave);
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 286);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(466, 33);
            this.pnl_bottom.TabIndex = 10;
            // 
            // pnl_middle
            // 
            this.pnl_middle.BackColor = System.Drawing.Color.White;
            this.pnl_middle.Controls.Add(this.tabMain);
            this.pnl_middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_middle.Location = new System.Drawing.Point(0, 0);
            this.pnl_middle.Name = "pnl_middle";
            this.pnl_middle.Size = new System.Drawing.Size(466, 286);
            this.pnl_middle.TabIndex = 11;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabOnline);
            this.tabMain.Controls.Add(this.tabDetection);
            this.tabMain.Controls.Add(this.tabProfile);
            this.tabMain.Controls.Add(this.tabNotification);
            this.tabMain.Controls.Add(this.tabDiag);
            this.tabMain.Controls.Add(this.tabUpdate);
            this.tabMain.Controls.Add(this.tabAdvanced);
            this.tabMain.Location = new System.Drawing.Point(5, 3);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(461, 280);
            this.tabMain.TabIndex = 22;
            // 
            // tabOnline
            // 
            this.tabOnline.BackColor = System.Drawing.Color.White;
            this.tabOnline.Controls.Add(this.gb_online_login);
            this.tabOnline.Controls.Add(this.gb_OnlineOptions);
            this.tabOnline.Location = new System.Drawing.Point(4, 22);
            this.tabOnline.Name = "tabOnline";
            this.tabOnline.Size = new System.Drawing.Size(453, 254);
            this.tabOnline.TabIndex = 8;
            this.tabOnline.Text = "Online Account";
            // 
            // gb_online_login
            // 
            this.gb_online_login.Controls.Add(this.llSignOut);
            this.gb_online_login.Controls.Add(this.btnConnectOnline);
            this.gb_online_login.Controls.Add(this.label10);
            this.gb_online_login.Controls.Add(this.label9);
            this.gb_online_login.Controls.Add(this.txtWebPassword);
            this.gb_online_login.Controls.Add(this.txtWebUsername);
            this.gb_online_login.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_online_login.Location = new System.Drawing.Point(5, 3);
            this.gb_online_login.Name = "gb_online_login";
            this.gb_online_login.Size = new System.Drawing.Size(445, 136);
            this.gb_online_login.TabIndex = 2;
            this.gb_online_login.TabStop = false;
            this.gb_online_login.Text = "Online Analytics Account";
            // 
            // llSignOut
            // 
            this.llSignOut.AutoSize = true;
            this.llSignOut.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.llSignOut.Location = new System.Drawing.Point(131, 92);
            this.llSignOut.Name = "llSignOut";
            this.llSignOut.Size = new System.Drawing.Size(77, 16);
            this.llSignOut.TabIndex = 22;
            this.llSignOut.TabStop = true;
            this.llSignOut.Text = "Disconnect";
            this.llSignOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSignOut_LinkClicked);
            // 
            // btnConnectOnline
            // 
            this.btnConnectOnline.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnConnectOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnConnectOnline.ForeColor = System.Drawing.Color.White;
            this.btnConnectOnline.Location = new System.Drawing.Point(214, 82);
            this.btnConnectOnline.Name = "btnConnectOnline";
            this.btnConnectOnline.Size = new System.Drawing.Size(141, 36);
            this.btnConnectOnline.TabIndex = 21;
            this.btnConnectOnline.Text = "Connect Analytics";
            this.btnConnectOnline.UseVisualStyleBackColor = false;
            this.btnConnectOnline.Click += new System.EventHandler(this.btnConnectOnline_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(59, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 16);
            this.label10.TabIndex = 19;
            this.label10.Text = "Password:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(80, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "E-mail:";
            // 
            // txtWebPassword
            // 
            this.txtWebPassword.BackColor = System.Drawing.SystemColors.Control;
            this.txtWebPassword.Location = new System.Drawing.Point(137, 53);
            this.txtWebPassword.Name = "txtWebPassword";
            this.txtWebPassword.PasswordChar = '*';
            this.txtWebPassword.Size = new System.Drawing.Size(218, 20);
            this.txtWebPassword.TabIndex = 17;
            // 
            // txtWebUsername
            // 
            this.txtWebUsername.BackColor = System.Drawing.SystemColors.Control;
            this.txtWebUsername.Location = new System.Drawing.Point(137, 28);
            this.txtWebUsername.Name = "txtWebUsername";
            this.txtWebUsername.Size = new System.Drawing.Size(218, 20);
            this.txtWebUsername.TabIndex = 16;
            // 
            // gb_OnlineOptions
            // 
            this.gb_OnlineOptions.Controls.Add(this.lblmywifiurl);
            this.gb_OnlineOptions.Controls.Add(this.label14);
            this.gb_OnlineOptions.Controls.Add(this.lblAgentKey);
            this.gb_OnlineOptions.Controls.Add(this.label11);
            this.gb_OnlineOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_OnlineOptions.Location = new System.Drawing.Point(5, 145);
            this.gb_OnlineOptions.Name = "gb_OnlineOptions";
            this.gb_OnlineOptions.Size = new System.Drawing.Size(445, 87);
            this.gb_OnlineOptions.TabIndex = 1;
            this.gb_OnlineOptions.TabStop = false;
            this.gb_OnlineOptions.Text = "Analytics Connection Information";
            // 
            // lblmywifiurl
            // 
            this.lblmywifiurl.AutoSize = true;
            this.lblmywifiurl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblmywifiurl.Location = new System.Drawing.Point(137, 52);
            this.lblmywifiurl.Name = "lblmywifiurl";
            this.lblmywifiurl.Size = new System.Drawing.Size(22, 13);
            this.lblmywifiurl.TabIndex = 7;
            this.lblmywifiurl.Text = ".....";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(73, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "WebSite:";
            // 
            // lblAgentKey
            // 
            this.lblAgentKey.AutoSize = true;
            this.lblAgentKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAgentKey.Location = new System.Drawing.Point(137, 28);
            this.lblAgentKey.Name = "lblAgentKey";
            this.lblAgentKey.Size = new System.Drawing.Size(22, 13);
            this.lblAgentKey.TabIndex = 3;
            this.lblAgentKey.Text = ".....";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(63, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Agent Key:";
            // 
            // tabDetection
            // 
            this.tabDetection.BackColor = System.Drawing.Color.White;
            this.tabDetection.Controls.Add(this.gb_ScanOptions);
            this.tabDetection.Location = new System.Drawing.Point(4, 22);
            this.tabDetection.Name = "tabDetection";
            this.tabDetection.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetection.Size = new System.Drawing.Size(453, 254);
            this.tabDetection.TabIndex = 1;
            this.tabDetection.Text = "Scan Options";
            this.tabDetection.UseVisualStyleBackColor = true;
            // 
            // gb_ScanOptions
            // 
            this.gb_ScanOptions.BackColor = System.Drawing.Color.White;
            this.gb_ScanOptions.Controls.Add(this.rdo_scan_dhcp);
            this.gb_ScanOptions.Controls.Add(this.rdo_scan_arp);
            this.gb_ScanOptions.Controls.Add(this.tabScanType);
            this.gb_ScanOptions.Controls.Add(this.chkAutoScan);
            this.gb_ScanOptions.Controls.Add(this.label3);
            this.gb_ScanOptions.Controls.Add(this.label2);
            this.gb_ScanOptions.Controls.Add(this.frequency);
            this.gb_ScanOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_ScanOptions.Location = new System.Drawing.Point(3, 6);
            this.gb_ScanOptions.Name = "gb_ScanOptions";
            this.gb_ScanOptions.Size = new System.Drawing.Size(439, 242);
            this.gb_ScanOptions.TabIndex = 33;
            this.gb_ScanOptions.TabStop = false;
            this.gb_ScanOptions.Text = "Auto Scan Options";
            // 
            // rdo_scan_dhcp
            // 
            this.rdo_scan_dhcp.AutoSize = true;
            this.rdo_scan_dhcp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdo_scan_dhcp.Location = new System.Drawing.Point(255, 44);
            this.rdo_scan_dhcp.Name = "rdo_scan_dhcp";
            this.rdo_scan_dhcp.Size = new System.Drawing.Size(77, 17);
            this.rdo_scan_dhcp.TabIndex = 38;
            this.rdo_scan_dhcp.TabStop = true;
            this.rdo_scan_dhcp.Text = "Use DHCP";
            this.rdo_scan_dhcp.UseVisualStyleBackColor = true;
            this.rdo_scan_dhcp.CheckedChanged += new System.EventHandler(this.rdo_scan_dhcp_CheckedChanged);
            // 
            // rdo_scan_arp
            // 
            this.rdo_scan_arp.AutoSize = true;
            this.rdo_scan_arp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdo_scan_arp.Location = new System.Drawing.Point(14, 44);
            this.rdo_scan_arp.Name = "rdo_scan_arp";
            this.rdo_scan_arp.Size = new System.Drawing.Size(233, 17);
            this.rdo_scan_arp.TabIndex = 37;
            this.rdo_scan_arp.TabStop = true;
            this.rdo_scan_arp.Text = "Use Network Scan to Find Devices (default)";
            this.rdo_scan_arp.UseVisualStyleBackColor = true;
            this.rdo_scan_arp.CheckedChanged += new System.EventHandler(this.rdo_scan_arp_CheckedChanged);
            // 
            // tabScanType
            // 
            this.tabScanType.Controls.Add(this.tabArpScan);
            this.tabScanType.Controls.Add(this.tabDHCP);
            this.tabScanType.Location = new System.Drawing.Point(9, 67);
            this.tabScanType.Name = "tabScanType";
            this.tabScanType.SelectedIndex = 0;
            this.tabScanType.Size = new System.Drawing.Size(424, 177);
            this.tabScanType.TabIndex = 36;
            // 
            // tabArpScan
            // 
            this.tabArpScan.Controls.Add(this.dgv_subnet);
            this.tabArpScan.Controls.Add(this.cmdAddSubnet);
            this.tabArpScan.Controls.Add(this.cmdEditSubnet);
            this.tabArpScan.Controls.Add(this.cmdRemoveSubnet);
            this.tabArpScan.Location = new System.Drawing.Point(4, 22);
            this.tabArpScan.Name = "tabArpScan";
            this.tabArpScan.Padding = new System.Windows.Forms.Padding(3);
            this.tabArpScan.Size = new System.Drawing.Size(416, 151);
            this.tabArpScan.TabIndex = 0;
            this.tabArpScan.Text = "Network Scan";
            this.tabArpScan.UseVisualStyleBackColor = true;
            // 
            // dgv_subnet
            // 
            this.dgv_subnet.AllowUserToAddRows = false;
            this.dgv_subnet.AllowUserToDeleteRows = false;
            this.dgv_subnet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_subnet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_subnet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_subnet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_subnet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSubnetID,
            this.clmIPRange,
            this.clmGatewayIP,
            this.clmGatewayMac,
            this.clmScan});
            this.dgv_subnet.Location = new System.Drawing.Point(6, 7);
            this.dgv_subnet.MultiSelect = false;
            this.dgv_subnet.Name = "dgv_subnet";
            this.dgv_subnet.ReadOnly = true;
            this.dgv_subnet.Size = new System.Drawing.Size(404, 107);
            this.dgv_subnet.TabIndex = 35;
            this.dgv_subnet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_subnet_CellContentClick);
            // 
            // clmSubnetID
            // 
            this.clmSubnetID.DataPropertyName = "subnetid";
            this.clmSubnetID.HeaderText = "Subnet";
            this.clmSubnetID.Name = "clmSubnetID";
            this.clmSubnetID.ReadOnly = true;
            this.clmSubnetID.Visible = false;
            // 
            // clmIPRange
            // 
            this.clmIPRange.DataPropertyName = "iprange";
            this.clmIPRange.HeaderText = "IP Range";
            this.clmIPRange.Name = "clmIPRange";
            this.clmIPRange.ReadOnly = true;
            // 
            // clmGatewayIP
            // 
            this.clmGatewayIP.DataPropertyName = "gatewayip";
            this.clmGatewayIP.HeaderText = "Gateway";
            this.clmGatewayIP.Name = "clmGatewayIP";
            this.clmGatewayIP.ReadOnly = true;
            // 
            // clmGatewayMac
            // 
            this.clmGatewayMac.DataPropertyName = "gatewaymac";
            this.clmGatewayMac.HeaderText = "MAC";
            this.clmGatewayMac.Name = "clmGatewayMac";
            this.clmGatewayMac.ReadOnly = true;
            // 
            // clmScan
            // 
            this.clmScan.DataPropertyName = "scan";
            this.clmScan.HeaderText = "Scan";
            this.clmScan.Name = "clmScan";
            this.clmScan.ReadOnly = true;
            // 
            // cmdAddSubnet
            // 
            this.cmdAddSubnet.Location = new System.Drawing.Point(6, 120);
            this.cmdAddSubnet.Name = "cmdAddSubnet";
            this.cmdAddSubnet.Size = new System.Drawing.Size(64, 26);
            this.cmdAddSubnet.TabIndex = 27;
            this.cmdAddSubnet.Text = "Add";
            this.cmdAddSubnet.UseVisualStyleBackColor = true;
            this.cmdAddSubnet.Click += new System.EventHandler(this.cmdAddSubnet_Click);
            // 
            // cmdEditSubnet
            // 
            this.cmdEditSubnet.Location = new System.Drawing.Point(76, 120);
            this.cmdEditSubnet.Name = "cmdEditSubnet";
            this.cmdEditSubnet.Size = new System.Drawing.Size(64, 26);
            this.cmdEditSubnet.TabIndex = 34;
            this.cmdEditSubnet.Text = "Edit";
            this.cmdEditSubnet.UseVisualStyleBackColor = true;
            this.cmdEditSubnet.Click += new System.EventHandler(this.cmdEditSubnet_Click);
            // 
            // cmdRemoveSubnet
            // 
            this.cmdRemoveSubnet.Location = new System.Drawing.Point(146, 120);
            this.cmdRemoveSubnet.Name = "cmdRemoveSubnet";
            this.cmdRemoveSubnet.Size = new System.Drawing.Size(64, 26);
            this.cmdRemoveSubnet.TabIndex = 33;
            this.cmdRemoveSubnet.Text = "Clear";
            this.cmdRemoveSubnet.UseVisualStyleBackColor = true;
            this.cmdRemoveSubnet.Click += new System.EventHandler(this.cmdRemoveSubnet_Click);
            // 
            // tabDHCP
            // 
            this.tabDHCP.Controls.Add(this.dgv_dhcp_scope);
            this.tabDHCP.Controls.Add(this.cmdAddDHCPScope);
            this.tabDHCP.Controls.Add(this.cmdEditDHCPScope);
            this.tabDHCP.Controls.Add(this.cmdRemoveDHCPScope);
            this.tabDHCP.Location = new System.Drawing.Point(4, 22);
            this.tabDHCP.Name = "tabDHCP";
            this.tabDHCP.Padding = new System.Windows.Forms.Padding(3);
            this.tabDHCP.Size = new System.Drawing.Size(416, 151);
            this.tabDHCP.TabIndex = 1;
            this.tabDHCP.Text = "DHCP Server";
            this.tabDHCP.UseVisualStyleBackColor = true;
            // 
            // dgv_dhcp_scope
            // 
            this.dgv_dhcp_scope.AllowUserToAddRows = false;
            this.dgv_dhcp_scope.AllowUserToDeleteRows = false;
            this.dgv_dhcp_scope.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_dhcp_scope.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_dhcp_scope.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_dhcp_scope.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_dhcp_scope.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmScopeID,
            this.clmScope,
            this.clmScopeDesc,
            this.clmIPv4,
            this.clmIPv6,
            this.clmScopeScan});
            this.dgv_dhcp_scope.Location = new System.Drawing.Point(6, 7);
            this.dgv_dhcp_scope.MultiSelect = false;
            this.dgv_dhcp_scope.Name = "dgv_dhcp_scope";
            this.dgv_dhcp_scope.ReadOnly = true;
            this.dgv_dhcp_scope.Size = new System.Drawing.Size(404, 107);
            this.dgv_dhcp_scope.TabIndex = 41;
            this.dgv_dhcp_scope.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_dhcp_scope_CellContentClick);
            // 
            // clmScopeID
            // 
            this.clmScopeID.DataPropertyName = "scopeid";
            this.clmScopeID.HeaderText = "Subnet";
            this.clmScopeID.Name = "clmScopeID";
            this.clmScopeID.ReadOnly = true;
            this.clmScopeID.Visible = false;
            // 
            // clmScope
            // 
            this.clmScope.DataPropertyName = "scope";
            this.clmScope.HeaderText = "Scope";
            this.clmScope.Name = "clmScope";
            this.clmScope.ReadOnly = true;
            // 
            // clmScopeDesc
            // 
            this.clmScopeDesc.DataPropertyName = "scopedesc";
            this.clmScopeDesc.HeaderText = "Description";
            this.clmScopeDesc.Name = "clmScopeDesc";
            this.clmScopeDesc.ReadOnly = true;
            // 
            // clmIPv4
            // 
            this.clmIPv4.DataPropertyName = "ipv4";
            this.clmIPv4.HeaderText = "IPv4";
            this.clmIPv4.Name = "clmIPv4";
            this.clmIPv4.ReadOnly = true;
            // 
            // clmIPv6
            // 
            this.clmIPv6.DataPropertyName = "ipv6";
            this.clmIPv6.HeaderText = "IPv6";
            this.clmIPv6.Name = "clmIPv6";
            this.clmIPv6.ReadOnly = true;
            // 
            // clmScopeScan
            // 
            this.clmScopeScan.DataPropertyName = "scan";
            this.clmScopeScan.HeaderText = "Scan";
            this.clmScopeScan.Name = "clmScopeScan";
            this.clmScopeScan.ReadOnly = true;
            // 
            // cmdAddDHCPScope
            // 
            this.cmdAddDHCPScope.Location = new System.Drawing.Point(6, 120);
            this.cmdAddDHCPScope.Name = "cmdAddDHCPScope";
            this.cmdAddDHCPScope.Size = new System.Drawing.Size(64, 26);
            this.cmdAddDHCPScope.TabIndex = 38;
            this.cmdAddDHCPScope.Text = "Add";
            this.cmdAddDHCPScope.UseVisualStyleBackColor = true;
            this.cmdAddDHCPScope.Click += new System.EventHandler(this.cmdAddDHCPScope_Click);
            // 
            // cmdEditDHCPScope
            // 
            this.cmdEditDHCPScope.Location = new System.Drawing.Point(76, 120);
            this.cmdEditDHCPScope.Name = "cmdEditDHCPScope";
            this.cmdEditDHCPScope.Size = new System.Drawing.Size(64, 26);
            this.cmdEditDHCPScope.TabIndex = 40;
            this.cmdEditDHCPScope.Text = "Edit";
            this.cmdEditDHCPScope.UseVisualStyleBackColor = true;
            this.cmdEditDHCPScope.Click += new System.EventHandler(this.cmdEditDHCPScope_Click);
            // 
            // cmdRemoveDHCPScope
            // 
            this.cmdRemoveDHCPScope.Location = new System.Drawing.Point(146, 120);
            this.cmdRemoveDHCPScope.Name = "cmdRemoveDHCPScope";
            this.cmdRemoveDHCPScope.Size = new System.Drawing.Size(64, 26);
            this.cmdRemoveDHCPScope.TabIndex = 39;
            this.cmdRemoveDHCPScope.Text = "Clear";
            this.cmdRemoveDHCPScope.UseVisualStyleBackColor = true;
            this.cmdRemoveDHCPScope.Click += new System.EventHandler(this.cmdRemoveDHCPScope_Click);
            // 
            // chkAutoScan
            // 
            this.chkAutoScan.AutoSize = true;
            this.chkAutoScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAutoScan.Location = new System.Drawing.Point(14, 21);
            this.chkAutoScan.Name = "chkAutoScan";
            this.chkAutoScan.Size = new System.Drawing.Size(204, 17);
            this.chkAutoScan.TabIndex = 22;
            this.chkAutoScan.Text = "Automatically Scan the network every";
            this.chkAutoScan.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(392, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "30 min";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(216, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "5 min";
            // 
            // frequency
            // 
            this.frequency.BackColor = System.Drawing.Color.White;
            this.frequency.Location = new System.Drawing.Point(255, 10);
            this.frequency.Maximum = 30;
            this.frequency.Minimum = 5;
            this.frequency.Name = "frequency";
            this.frequency.Size = new System.Drawing.Size(132, 45);
            this.frequency.SmallChange = 5;
            this.frequency.TabIndex = 18;
            this.frequency.TickFrequency = 5;
            this.frequency.Value = 5;
            // 
            // tabProfile
            // 
            this.tabProfile.BackColor = System.Drawing.Color.White;
            this.tabProfile.Controls.Add(this.gbProfile);
            this.tabProfile.Controls.Add(this.gbPrivacy);
            this.tabProfile.Location = new System.Drawing.Point(4, 22);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.Size = new System.Drawing.Size(453, 254);
            this.tabProfile.TabIndex = 3;
            this.tabProfile.Text = "Profile";
            this.tabProfile.UseVisualStyleBackColor = true;
            // 
            // gbProfile
            // 
            this.gbProfile.Controls.Add(this.lblReason);
            this.gbProfile.Controls.Add(this.cbUserReason);
            this.gbProfile.Controls.Add(this.lblUserProfile);
            this.gbProfile.Controls.Add(this.cbUserProfile);
            this.gbProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbProfile.Location = new System.Drawing.Point(5, 3);
            this.gbProfile.Name = "gbProfile";
            this.gbProfile.Size = new System.Drawing.Size(440, 91);
            this.gbProfile.TabIndex = 40;
            this.gbProfile.TabStop = false;
            this.gbProfile.Text = "User Profile";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblReason.Location = new System.Drawing.Point(14, 30);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(127, 13);
            this.lblReason.TabIndex = 4;
            this.lblReason.Text = "Wireless Monitoring Goal:";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbUserReason
            // 
            this.cbUserReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserReason.FormattingEnabled = true;
            this.cbUserReason.Items.AddRange(new object[] {
            "Security",
            "Analytics / Business Intelligence"});
            this.cbUserReason.Location = new System.Drawing.Point(152, 27);
            this.cbUserReason.Name = "cbUserReason";
            this.cbUserReason.Size = new System.Drawing.Size(218, 21);
            this.cbUserReason.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cbUserReason, "Sets reason for monitoring network.  Helps to set defaults for a good experience " +
        "based on how you plan to use the software.");
            // 
            // lblUserProfile
            // 
            this.lblUserProfile.AutoSize = true;
            this.lblUserProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblUserProfile.Location = new System.Drawing.Point(77, 56);
            this.lblUserProfile.Name = "lblUserProfile";
            this.lblUserProfile.Size = new System.Drawing.Size(64, 13);
            this.lblUserProfile.TabIndex = 2;
            this.lblUserProfile.Text = "User Profile:";
            this.lblUserProfile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbUserProfile
            // 
            this.cbUserProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserProfile.FormattingEnabled = true;
            this.cbUserProfile.Items.AddRange(new object[] {
            "Home User",
            "Business",
            "Government"});
            this.cbUserProfile.Location = new System.Drawing.Point(152, 53);
            this.cbUserProfile.Name = "cbUserProfile";
            this.cbUserProfile.Size = new System.Drawing.Size(218, 21);
            this.cbUserProfile.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbUserProfile, "Sets default settings based one usage type to give a better experience.");
            // 
            // gbPrivacy
            // 
            this.gbPrivacy.Controls.Add(this.txtSharedSalt);
            this.gbPrivacy.Controls.Add(this.chk_enablesharedsalt);
            this.gbPrivacy.Controls.Add(this.lblPrivacyPref);
            this.gbPrivacy.Controls.Add(this.cbPrivacyPref);
            this.gbPrivacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbPrivacy.Location = new System.Drawing.Point(5, 114);
            this.gbPrivacy.Name = "gbPrivacy";
            this.gbPrivacy.Size = new System.Drawing.Size(440, 98);
            this.gbPrivacy.TabIndex = 39;
            this.gbPrivacy.TabStop = false;
            this.gbPrivacy.Text = "Devices Privacy Option (Analytics Users)";
            // 
            // txtSharedSalt
            // 
            this.txtSharedSalt.Location = new System.Drawing.Point(183, 59);
            this.txtSharedSalt.MaxLength = 128;
            this.txtSharedSalt.Name = "txtSharedSalt";
            this.txtSharedSalt.Size = new System.Drawing.Size(251, 20);
            this.txtSharedSalt.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtSharedSalt, "Enter a Shared Privacy Key.  \r\nShared Privacy Key should be between 20 and 128 ch"+
        "aracters.");
            // 
            // chk_enablesharedsalt
            // 
            this.chk_enablesharedsalt.AutoSize = true;
            this.chk_enablesharedsalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_enablesharedsalt.Location = new System.Drawing.Point(36, 61);
            this.chk_enablesharedsalt.Name = "chk_enablesharedsalt";
            this.chk_enablesharedsalt.Size = new System.Drawing.Size(141, 17);
            this.chk_enablesharedsalt.TabIndex = 6;
            this.chk_enablesharedsalt.Text = "Use Shared Privacy Key";
            this.toolTip1.SetToolTip(this.chk_enablesharedsalt, "Use the same Privacy Key across multiple Agents.\r\nThis is useful statistically wh" +
        "en multiple agents \r\nare monitoring the same physical location to ensure\r\nthe sam" +
        "e device is only counted 1 time.");
            this.chk_enablesharedsalt.UseVisualStyleBackColor = true;
            // 
            // lblPrivacyPref
            // 
            this.lblPrivacyPref.AutoSize = true;
            this.lblPrivacyPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPrivacyPref.Location = new System.Drawing.Point(42, 31);
            this.lblPrivacyPref.Name = "lblPrivacyPref";
            this.lblPrivacyPref.Size = new System.Drawing.Size(0, 13);
            this.lblPrivacyPref.TabIndex = 5;
            this.toolTip1.SetToolTip(this.lblPrivacyPref, "Applies to agents connected to an Online Subscription.");
            // 
            // cbPrivacyPref
            // 
            this.cbPrivacyPref.BackColor = System.Drawing.SystemColors.Window;
            this.cbPrivacyPref.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbPrivacyPref.FormattingEnabled = true;
            this.cbPrivacyPref.Items.AddRange(new object[] {
            "Private Network / Log Everything (Default)",
            "Public Network / Anonymize Unknown Devices"});
            this.cbPrivacyPref.Location = new System.Drawing.Point(37, 32);
            this.cbPrivacyPref.Name = "cbPrivacyPref";
            this.cbPrivacyPref.Size = new System.Drawing.Size(397, 21);
            this.cbPrivacyPref.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cbPrivacyPref, resources.GetString("cbPrivacyPref.ToolTip"));
            // 
            // tabNotification
            // 
            this.tabNotification.BackColor = System.Drawing.Color.White;
            this.tabNotification.Controls.Add(this.gb_Notification);
            this.tabNotification.Location = new System.Drawing.Point(4, 22);
            this.tabNotification.Name = "tabNotification";
            this.tabNotification.Size = new System.Drawing.Size(453, 254);
            this.tabNotification.TabIndex = 2;
            this.tabNotification.Text = "Notification";
            this.tabNotification.UseVisualStyleBackColor = true;
            // 
            // gb_Notification
            // 
            this.gb_Notification.BackColor = System.Drawing.Color.White;
            this.gb_Notification.Controls.Add(this.cmdTestAlert);
            this.gb_Notification.Controls.Add(this.chk_not_message);
            this.gb_Notification.Controls.Add(this.chk_not_sound);
            this.gb_Notification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_Notification.Location = new System.Drawing.Point(3, 3);
            this.gb_Notification.Name = "gb_Notification";
            this.gb_Notification.Size = new System.Drawing.Size(442, 133);
            this.gb_Notification.TabIndex = 18;
            this.gb_Notification.TabStop = false;
            this.gb_Notification.Text = "Notification Options";
            this.toolTip1.SetToolTip(this.gb_Notification, "Determine how the program should handle an unknown computer being found on the ne" +
        "twork.");
            // 
            // cmdTestAlert
            // 
            this.cmdTestAlert.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTestAlert.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdTestAlert.Location = new System.Drawing.Point(23, 96);
            this.cmdTestAlert.Name = "cmdTestAlert";
            this.cmdTestAlert.Size = new System.Drawing.Size(109, 26);
            this.cmdTestAlert.TabIndex = 20;
            this.cmdTestAlert.Text = "Test Notification";
            this.cmdTestAlert.UseVisualStyleBackColor = false;
            this.cmdTestAlert.Click += new System.EventHandler(this.cmdTestAlert_Click);
            // 
            // chk_not_message
            // 
            this.chk_not_message.AutoSize = true;
            this.chk_not_message.BackColor = System.Drawing.Color.Transparent;
            this.chk_not_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_not_message.Location = new System.Drawing.Point(23, 32);
            this.chk_not_message.Name = "chk_not_message";
            this.chk_not_message.Size = new System.Drawing.Size(99, 17);
            this.chk_not_message.TabIndex = 19;
            this.chk_not_message.Text = "Popup Window";
            this.toolTip1.SetToolTip(this.chk_not_message, "Plays a sound to verbally notify of unknown.");
            this.chk_not_message.UseVisualStyleBackColor = false;
            // 
            // chk_not_sound
            // 
            this.chk_not_sound.AutoSize = true;
            this.chk_not_sound.BackColor = System.Drawing.Color.Transparent;
            this.chk_not_sound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_not_sound.Location = new System.Drawing.Point(23, 57);
            this.chk_not_sound.Name = "chk_not_sound";
            this.chk_not_sound.Size = new System.Drawing.Size(80, 17);
            this.chk_not_sound.TabIndex = 18;
            this.chk_not_sound.Text = "Play Sound";
            this.toolTip1.SetToolTip(this.chk_not_sound, "Plays a sound to verbally notify of unknown.");
            this.chk_not_sound.UseVisualStyleBackColor = false;
            // 
            // tabDiag
            // 
            this.tabDiag.BackColor = System.Drawing.Color.White;
            this.tabDiag.Controls.Add(this.gbBackup);
            this.tabDiag.Controls.Add(this.gb_startup);
            this.tabDiag.Controls.Add(this.gb_checkIP);
            this.tabDiag.Controls.Add(this.gb_checkadmin);
            this.tabDiag.Location = new System.Drawing.Point(4, 22);
            this.tabDiag.Name = "tabDiag";
            this.tabDiag.Size = new System.Drawing.Size(453, 254);
            this.tabDiag.TabIndex = 5;
            this.tabDiag.Text = "Diagnostic";
            this.tabDiag.UseVisualStyleBackColor = true;
            // 
            // gbBackup
            // 
            this.gbBackup.BackColor = System.Drawing.Color.White;
            this.gbBackup.Controls.Add(this.llRestore);
            this.gbBackup.Controls.Add(this.llBackup);
            this.gbBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbBackup.Location = new System.Drawing.Point(4, 185);
            this.gbBackup.Name = "gbBackup";
            this.gbBackup.Size = new System.Drawing.Size(441, 64);
            this.gbBackup.TabIndex = 38;
            this.gbBackup.TabStop = false;
            this.gbBackup.Text = "Backup/Restore";
            // 
            // llRestore
            // 
            this.llRestore.AutoSize = true;
            this.llRestore.Location = new System.Drawing.Point(34, 42);
            this.llRestore.Name = "llRestore";
            this.llRestore.Size = new System.Drawing.Size(187, 13);
            this.llRestore.TabIndex = 1;
            this.llRestore.TabStop = true;
            this.llRestore.Text = "Restore Settings from a Backup";
            this.llRestore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRestore_LinkClicked);
            // 
            // llBackup
            // 
            this.llBackup.AutoSize = true;
            this.llBackup.Location = new System.Drawing.Point(35, 22);
            this.llBackup.Name = "llBackup";
            this.llBackup.Size = new System.Drawing.Size(100, 13);
            this.llBackup.TabIndex = 0;
            this.llBackup.TabStop = true;
            this.llBackup.Text = "Backup Settings";
            this.llBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBackup_LinkClicked);
            // 
            // gb_startup
            // 
            this.gb_startup.Controls.Add(this.lblStartupDelay);
            this.gb_startup.Controls.Add(this.cbStartupDelay);
            this.gb_startup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_startup.Location = new System.Drawing.Point(6, 125);
            this.gb_startup.Name = "gb_startup";
            this.gb_startup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gb_startup.Size = new System.Drawing.Size(439, 53);
            this.gb_startup.TabIndex = 37;
            this.gb_startup.TabStop = false;
            this.gb_startup.Text = "Startup Diagnostics";
            // 
            // lblStartupDelay
            // 
            this.lblStartupDelay.AutoSize = true;
            this.lblStartupDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStartupDelay.Location = new System.Drawing.Point(37, 25);
            this.lblStartupDelay.Name = "lblStartupDelay";
            this.lblStartupDelay.Size = new System.Drawing.Size(74, 13);
            this.lblStartupDelay.TabIndex = 1;
            this.lblStartupDelay.Text = "Delay Startup:";
            this.toolTip1.SetToolTip(this.lblStartupDelay, "Delays the start of the software to wait for the online service to connect.  No D" +
        "elay recommended for most users.");
            // 
            // cbStartupDelay
            // 
            this.cbStartupDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartupDelay.FormattingEnabled = true;
            this.cbStartupDelay.Location = new System.Drawing.Point(120, 21);
            this.cbStartupDelay.Name = "cbStartupDelay";
            this.cbStartupDelay.Size = new System.Drawing.Size(97, 21);
            this.cbStartupDelay.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cbStartupDelay, "Delays the start of the software to wait for the online service to connect.  No D" +
        "elay recommended for most users.");
            // 
            // gb_checkIP
            // 
            this.gb_checkIP.Controls.Add(this.btnShowIPRanges);
            this.gb_checkIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_checkIP.Location = new System.Drawing.Point(6, 60);
            this.gb_checkIP.Name = "gb_checkIP";
            this.gb_checkIP.Size = new System.Drawing.Size(439, 65);
            this.gb_checkIP.TabIndex = 35;
            this.gb_checkIP.TabStop = false;
            this.gb_checkIP.Text = "IP Range Diagnostics";
            // 
            // btnShowIPRanges
            // 
            this.btnShowIPRanges.BackColor = System.Drawing.SystemColors.Control;
            this.btnShowIPRanges.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnShowIPRanges.Location = new System.Drawing.Point(40, 21);
            this.btnShowIPRanges.Name = "btnShowIPRanges";
            this.btnShowIPRanges.Size = new System.Drawing.Size(131, 34);
            this.btnShowIPRanges.TabIndex = 0;
            this.btnShowIPRanges.Text = "Detect IP Ranges";
            this.btnShowIPRanges.UseVisualStyleBackColor = false;
            this.btnShowIPRanges.Click += new System.EventHandler(this.btnShowIPRanges_Click);
            // 
            // gb_checkadmin
            // 
            this.gb_checkadmin.Controls.Add(this.lblCheckAdmin);
            this.gb_checkadmin.Controls.Add(this.label5);
            this.gb_checkadmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_checkadmin.Location = new System.Drawing.Point(6, 3);
            this.gb_checkadmin.Name = "gb_checkadmin";
            this.gb_checkadmin.Size = new System.Drawing.Size(439, 51);
            this.gb_checkadmin.TabIndex = 34;
            this.gb_checkadmin.TabStop = false;
            this.gb_checkadmin.Text = "Check Administrative Level";
            // 
            // lblCheckAdmin
            // 
            this.lblCheckAdmin.AutoSize = true;
            this.lblCheckAdmin.Location = new System.Drawing.Point(108, 25);
            this.lblCheckAdmin.Name = "lblCheckAdmin";
            this.lblCheckAdmin.Size = new System.Drawing.Size(80, 13);
            this.lblCheckAdmin.TabIndex = 1;
            this.lblCheckAdmin.Text = "Administrator";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(37, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Running As:";
            // 
            // tabUpdate
            // 
            this.tabUpdate.BackColor = System.Drawing.Color.White;
            this.tabUpdate.Controls.Add(this.gb_beta);
            this.tabUpdate.Controls.Add(this.gb_update_check);
            this.tabUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Size = new System.Drawing.Size(453, 254);
            this.tabUpdate.TabIndex = 6;
            this.tabUpdate.Text = "Updates";
            this.tabUpdate.UseVisualStyleBackColor = true;
            // 
            // gb_beta
            // 
            this.gb_beta.Controls.Add(this.lblBeta);
            this.gb_beta.Controls.Add(this.chkUpdateBeta);
            this.gb_beta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_beta.Location = new System.Drawing.Point(6, 103);
            this.gb_beta.Name = "gb_beta";
            this.gb_beta.Size = new System.Drawing.Size(439, 59);
            this.gb_beta.TabIndex = 36;
            this.gb_beta.TabStop = false;
            this.gb_beta.Text = "Beta Options";
            // 
            // lblBeta
            // 
            this.lblBeta.AutoSize = true;
            this.lblBeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBeta.Location = new System.Drawing.Point(177, 25);
            this.lblBeta.Name = "lblBeta";
            this.lblBeta.Size = new System.Drawing.Size(98, 13);
            this.lblBeta.TabIndex = 1;
            this.lblBeta.Text = "(not recommended)";
            // 
            // chkUpdateBeta
            // 
            this.chkUpdateBeta.AutoSize = true;
            this.chkUpdateBeta.Location = new System.Drawing.Point(46, 24);
            this.chkUpdateBeta.Name = "chkUpdateBeta";
            this.chkUpdateBeta.Size = new System.Drawing.Size(133, 17);
            this.chkUpdateBeta.TabIndex = 0;
            this.chkUpdateBeta.Text = "Test Beta Versions";
            this.chkUpdateBeta.UseVisualStyleBackColor = true;
            // 
            // gb_update_check
            // 
            this.gb_update_check.Controls.Add(this.label8);
            this.gb_update_check.Controls.Add(this.cbNightlyTime);
            this.gb_update_check.Controls.Add(this.chkUpdateNightly);
            this.gb_update_check.Controls.Add(this.chkUpdateOnStartup);
            this.gb_update_check.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gb_update_check.Location = new System.Drawing.Point(6, 9);
            this.gb_update_check.Name = "gb_update_check";
            this.gb_update_check.Size = new System.Drawing.Size(439, 87);
            this.gb_update_check.TabIndex = 35;
            this.gb_update_check.TabStop = false;
            this.gb_update_check.Text = "Automatically Check for Updates";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(130, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "(Auto Close)";
            // 
            // cbNightlyTime
            // 
            this.cbNightlyTime.BackColor = System.Drawing.SystemColors.Window;
            this.cbNightlyTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbNightlyTime.FormattingEnabled = true;
            this.cbNightlyTime.Items.AddRange(new object[] {
            "12:00 AM",
            "  1:00 AM",
            "  2:00 AM",
            "  3:00 AM",
            "  4:00 AM",
            "  5:00 AM",
            "  6:00 AM",
            "  7:00 AM",
            "  8:00 AM",
            "  9:00 AM",
            "10:00 AM",
            "11:00 AM",
            "12:00 PM",
            "  1:00 PM",
            "  2:00 PM",
            "  3:00 PM",
            "  4:00 PM",
            "  5:00 PM",
            "  6:00 PM",
            "  7:00 PM",
            "  8:00 PM",
            "  9:00 PM",
            "10:00 PM",
            "11:00 PM"});
            this.cbNightlyTime.Location = new System.Drawing.Point(142, 53);
            this.cbNightlyTime.Name = "cbNightlyTime";
            this.cbNightlyTime.Size = new System.Drawing.Size(87, 21);
            this.cbNightlyTime.TabIndex = 2;
            // 
            // chkUpdateNightly
            // 
            this.chkUpdateNightly.AutoSize = true;
            this.chkUpdateNightly.Location = new System.Drawing.Point(46, 57);
            this.chkUpdateNightly.Name = "chkUpdateNightly";
            this.chkUpdateNightly.Size = new System.Drawing.Size(97, 17);
            this.chkUpdateNightly.TabIndex = 1;
            this.chkUpdateNightly.Text = "Everyday at:";
            this.chkUpdateNightly.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkUpdateNightly.UseVisualStyleBackColor = true;
            // 
            // chkUpdateOnStartup
            // 
            this.chkUpdateOnStartup.AutoSize = true;
            this.chkUpdateOnStartup.Location = new System.Drawing.Point(46, 31);
            this.chkUpdateOnStartup.Name = "chkUpdateOnStartup";
            this.chkUpdateOnStartup.Size = new System.Drawing.Size(87, 17);
            this.chkUpdateOnStartup.TabIndex = 0;
            this.chkUpdateOnStartup.Text = "On Startup";
            this.chkUpdateOnStartup.UseVisualStyleBackColor = true;
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.BackColor = System.Drawing.Color.White;
            this.tabAdvanced.Controls.Add(this.gbEnhancements);
            this.tabAdvanced.Controls.Add(this.gbStartup);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvanced.Size = new System.Drawing.Size(453, 254);
            this.tabAdvanced.TabIndex = 7;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // gbEnhancements
            // 
            this.gbEnhancements.Controls.Add(this.chk_ignoregateway);
            this.gbEnhancements.Controls.Add(this.chk_delay);
            this.gbEnhancements.Controls.Add(this.chk_randomize);
            this.gbEnhancements.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbEnhancements.Location = new System.Drawing.Point(5, 59);
            this.gbEnhancements.Name = "gbEnhancements";
            this.gbEnhancements.Size = new System.Drawing.Size(440, 85);
            this.gbEnhancements.TabIndex = 37;
            this.gbEnhancements.TabStop = false;
            this.gbEnhancements.Text = "Scan Enhancements";
            // 
            // chk_ignoregateway
            // 
            this.chk_ignoregateway.AutoSize = true;
            this.chk_ignoregateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_ignoregateway.Location = new System.Drawing.Point(195, 28);
            this.chk_ignoregateway.Name = "chk_ignoregateway";
            this.chk_ignoregateway.Size = new System.Drawing.Size(150, 17);
            this.chk_ignoregateway.TabIndex = 5;
            this.chk_ignoregateway.Text = "Ignore Gateway Validation";
            this.toolTip1.SetToolTip(this.chk_ignoregateway, "Ignore Validating that the Gateway is reachable before the Scan");
            this.chk_ignoregateway.UseVisualStyleBackColor = true;
            // 
            // chk_delay
            // 
            this.chk_delay.AutoSize = true;
            this.chk_delay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_delay.Location = new System.Drawing.Point(37, 51);
            this.chk_delay.Name = "chk_delay";
            this.chk_delay.Size = new System.Drawing.Size(81, 17);
            this.chk_delay.TabIndex = 4;
            this.chk_delay.Text = "Delay Scan";
            this.toolTip1.SetToolTip(this.chk_delay, "During the Scan, have each IP wait 2 seconds before sending, (prevent router cach" +
        "ing)");
            this.chk_delay.UseVisualStyleBackColor = true;
            // 
            // chk_randomize
            // 
            this.chk_randomize.AutoSize = true;
            this.chk_randomize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_randomize.Location = new System.Drawing.Point(37, 28);
            this.chk_randomize.Name = "chk_randomize";
            this.chk_randomize.Size = new System.Drawing.Size(107, 17);
            this.chk_randomize.TabIndex = 3;
            this.chk_randomize.Text = "Randomize Scan";
            this.toolTip1.SetToolTip(this.chk_randomize, "During the Scan, instead of sending to each IP sequentially, send to each IP in a" +
        " random way (prevent router caching)");
            this.chk_randomize.UseVisualStyleBackColor = true;
            // 
            // gbStartup
            // 
            this.gbStartup.Controls.Add(this.chk_minimize);
            this.gbStartup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.gbStartup.Location = new System.Drawing.Point(4, 5);
            this.gbStartup.Name = "gbStartup";
            this.gbStartup.Size = new System.Drawing.Size(441, 52);
            this.gbStartup.TabIndex = 23;
            this.gbStartup.TabStop = false;
            this.gbStartup.Text = "Startup Options";
            // 
            // chk_minimize
            // 
            this.chk_minimize.AutoSize = true;
            this.chk_minimize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_minimize.Location = new System.Drawing.Point(37, 24);
            this.chk_minimize.Name = "chk_minimize";
            this.chk_minimize.Size = new System.Drawing.Size(160, 17);
            this.chk_minimize.TabIndex = 2;
            this.chk_minimize.Text = "Minimize Program on Startup";
            this.chk_minimize.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(108, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Administrator";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(37, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Running As:";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(466, 319);
            this.Controls.Add(this.pnl_middle);
            this.Controls.Add(this.pnl_bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_middle.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabOnline.ResumeLayout(false);
            this.gb_online_login.ResumeLayout(false);
            this.gb_online_login.PerformLayout();
            this.gb_OnlineOptions.ResumeLayout(false);
            this.gb_OnlineOptions.PerformLayout();
            this.tabDetection.ResumeLayout(false);
            this.gb_ScanOptions.ResumeLayout(false);
            this.gb_ScanOptions.PerformLayout();
            this.tabScanType.ResumeLayout(false);
            this.tabArpScan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_subnet)).EndInit();
            this.tabDHCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dhcp_scope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frequency)).EndInit();
            this.tabProfile.ResumeLayout(false);
            this.gbProfile.ResumeLayout(false);
            this.gbProfile.PerformLayout();
            this.gbPrivacy.ResumeLayout(false);
            this.gbPrivacy.PerformLayout();
            this.tabNotification.ResumeLayout(false);
            this.gb_Notification.ResumeLayout(false);
            this.gb_Notification.PerformLayout();
            this.tabDiag.ResumeLayout(false);
            this.gbBackup.ResumeLayout(false);
            this.gbBackup.PerformLayout();
            this.gb_startup.ResumeLayout(false);
            this.gb_startup.PerformLayout();
            this.gb_checkIP.ResumeLayout(false);
            this.gb_checkadmin.ResumeLayout(false);
            this.gb_checkadmin.PerformLayout();
            this.tabUpdate.ResumeLayout(false);
            this.gb_beta.ResumeLayout(false);
            this.gb_beta.PerformLayout();
            this.gb_update_check.ResumeLayout(false);
            this.gb_update_check.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.gbEnhancements.ResumeLayout(false);
            this.gbEnhancements.PerformLayout();
            this.gbStartup.ResumeLayout(false);
            this.gbStartup.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
