/*
 * Holds the application's settings as public fields, and the constructor gives every field a
 * starting value. Strings start empty, flags start false and numbers start at zero. The exceptions
 * are autoscan and scan_arp, which start true, and the two web session times, which start at the
 * moment of construction. The class does no loading, saving or checking, so its values are only as
 * consistent as the code that assigns them.
 */
using System;
using Microsoft.Win32;

using System.Windows.Forms;

namespace galtemex {
	/// <summary>
	/// Any caller can read or overwrite any field directly; nothing here validates ranges or
	/// combinations.
	/// </summary>
	public class clsSettings {

		/// <summary>
		/// Both start empty, and nothing in this class fills them in.
		/// </summary>
		public string datapath;
		public string regkey;

		public bool not_message;
		public bool not_sound;

		public bool not_shutdown;

		// Email Notifications
		public bool not_email;
		public string mailfrom;
		public string email;
		public string mail_server;
		/// <summary>
		/// Starts at 0 and has no range check here.
		/// </summary>
		public int mail_port;
		public string logfolder;
		public string logfile;
		public bool enablelog;
		public bool minimize;

		// Display minimize message
		public bool windowclosenotice;

		public bool enablessl;
		public string mail_username;
		/// <summary>
		/// Kept as an ordinary public string field alongside mail_username.
		/// </summary>
		public string mail_password;
		/// <summary>
		/// An integer that defaults to 0; this class fixes no unit for it.
		/// </summary>
		public int frequency;

		// Scanning
		public bool scanning;

		// Beta
		public bool beta_version;

		// Updates
		public bool update_onstartup;
		public bool update_nightly;
		/// <summary>
		/// An integer starting at 0, separate from the update_nightly flag.
		/// </summary>
		public int update_nightly_time;

		// Ping
		public bool scan_ping;

		// Random Ping Order
		public bool scan_randomize;

		// Random Delay
		public bool scan_delay;

		// Show Batch Window
		public bool show_batch;

		// Blocking
		public bool blocking;

		// WinPcap
		public bool winpcap_installed;

		public bool allow_blocking;

		public bool log_blocking;

		/// <summary>
		/// A count that defaults to 0.
		/// </summary>
		public int devices_to_block;

		public bool firstrun;
		public int firstrun_step;
		public int recommended;
		public int notifytimes;

		// Web Reporting
		public string web_sessionid;
		/// <summary>
		/// Both times start at construction in local time, not at DateTime.MinValue, so any age
		/// measured from them starts near zero.
		/// </summary>
		public DateTime web_sessiontime;
		public DateTime web_session_attempt_time;
		public string webusername;
		public string webpassword;
		public string pubtoken;
		public string privtoken;
		public string agentkey;
		public bool webblock;
		public bool log_web;
		public int startupdelay;

		// Log Wireless Data
		public bool log_ap;

		// Web Reporting
		public string installdate;

		// Auto Scan
		public bool autoscan;

		public bool filt_connected;

		// Privacy 0=show, 1=hmac, 2=hmad+attached
		public int privacy_pref;
		/// <summary>
		/// Both salt strings start empty, and enable_shared_salt starts false.
		/// </summary>
		public string privacy_salt;
		public bool ignoregateway;
		public bool enable_shared_salt;
		public string shared_salt;
		public bool scan_arp;
		public bool scan_dhcp;
		/// <summary>
		/// scanning_dhcp is a separate flag from scan_dhcp, and both default to false.
		/// </summary>
		public bool scanning_dhcp;

		// 0 = defensive (default) 1=defence 2=attack
		public int user_profile;

		/// <summary>
		/// clsUpgradeMsg appends this value and user_profile to every link it builds, as the u and
		/// a query values.
		/// </summary>
		public int analytics_profile;
		/// <summary>
		/// Sets every field explicitly, including those equal to the C# defaults, so a new object
		/// always matches the documented defaults.
		/// </summary>
		public clsSettings() {

			datapath = "";
			regkey = "";

			not_message = false;
			not_sound = false;

			not_shutdown = false;

			// Email Notifications
			not_email = false;
			mailfrom = "";
			email = "";
			mail_server = "";
			mail_port = 0;
			logfolder = "";
			logfile = "";
			enablelog = false;
			minimize = false;
			windowclosenotice = false;
			enablessl = false;
			mail_username = "";
			mail_password = "";
			frequency = 0;

			// Scanning
			scanning = false;

			// Beta
			beta_version = false;

			// Updates
			update_onstartup = false;
			update_nightly = false;
			update_nightly_time = 0;

			// Ping
			scan_ping = false;

			// Random Ping Order
			scan_randomize = false;

			// Random Delay
			scan_delay = false;

			// Show Batch Window
			show_batch = false;

			// Blocking
			blocking = false;

			// WinPcap
			winpcap_installed = false;

			allow_blocking = false;

			log_blocking = false;

			devices_to_block = 0;

			firstrun = false;
			firstrun_step = 0;
			recommended = 0;
			notifytimes = 0;

			// Web Reporting
			web_sessionid = "";
			// DateTime.Now gives local time, not UTC.
			web_sessiontime = DateTime.Now;
			web_session_attempt_time = DateTime.Now;
			webusername = "";
			webpassword = "";
			pubtoken = "";
			privtoken = "";
			agentkey = "";
			webblock = false;
			log_web = false;
			startupdelay = 0;

			// Log Wireless Data
			log_ap = false;

			// Web Reporting
			installdate = "";

			// Auto Scan
			autoscan = true;

			filt_connected = false;

			// Privacy
			privacy_pref = 0;
			privacy_salt = "";
			ignoregateway = false;
			enable_shared_salt = false;
			shared_salt = "";
			// ARP scanning is on by default, and DHCP scanning is off.
			scan_arp = true;
			scan_dhcp = false;
			scanning_dhcp = false;

			//0=defensive (default) 1=defence 2=attack
			user_profile = 0;

			analytics_profile = 0;
		}



	}
}
