/*
 * Checks an update server for a newer version and fetches its description. The constructor picks
 * the stable or beta folder URL; a non-empty update_folder_url setting replaces either one.
 * check_for_new_files downloads files.txt and reads one colon-separated row per line, keeping the
 * details of newer versions. get_update_desc then downloads the description file named in the
 * chosen row. The description list is filled only by check_for_new_files, so that method must run
 * first.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using galtemex.Properties;


namespace galtemex {
    // ------------------------------
    // Update Class
    // ------------------------------

    class clsUpdate {

        public int current_version;
        public bool new_files_exist = false;
        public bool auto_close;

        private ArrayList files_array;
        private ArrayList desc_array;

        public string url_updatefolder = "";
        private string url_filelist = "";
        public string url_installrow = "";
        public string download_file = "";
        public string download_sha1 = "";
        public string publickey = "";
        public string start_file = "";

        public clsUpdate(int version, Boolean beta) {
            current_version = version;
            url_updatefolder = "https://s3.amazonaws.com/www.product.example/updates/v4/";
            if (beta) {
                url_updatefolder = "https://s3.amazonaws.com/www.product.example/updates/v4_beta/";
            }
            // The override wins over the beta choice.
            if (Settings.Default.update_folder_url != "") {
                url_updatefolder = Settings.Default.update_folder_url;
            }
            url_filelist = "files.txt";
            url_installrow = "";
            files_array = new ArrayList();
            desc_array = new ArrayList();
        }

        /// <summary>
        /// Row fields are: 0 the version, parsed as short; 2 the download file; 3 the description
        /// file; 4 the SHA-1. Field 1 is not read. Each newer row overwrites the previous one, so
        /// the last newer row in file order wins, not the highest version. For example, with
        /// current_version 500, the rows 510 and then 505 leave the 505 row's details.
        /// </summary>
        public bool check_for_new_files() {
            bool has_updates = false;
            try {
                // Connect to Server and Download Update File
                WebClient webClient = new WebClient();
                string urldata = webClient.DownloadString(url_updatefolder + url_filelist);

                // Check for Available Updates
                string[] data_rows = urldata.Trim().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                for (int a = 0; a < data_rows.Length; a++) {
                    string[] data_parts = data_rows[a].Split(':');
                    // A non-numeric version, or a row with fewer than five parts, throws into the
                    // catch and ends the scan. Details already recorded, and has_updates, keep
                    // their values.
                    short ver = short.Parse(data_parts[0]);

                    if (ver > current_version) {
                        new_files_exist = true;
                        has_updates = true;
                        url_installrow = data_rows[a];
                        string udesc = data_parts[3];

                        desc_array.Clear();
                        desc_array.Add(udesc);

                        files_array.Clear();
                        download_file = data_parts[2];
                        download_sha1 = data_parts[4];

                    }
                }
            }
            catch (Exception download_exception) {
                // Error downloading or unable to parse update details, either way lets move on
                string ms;
                ms = "Unable to Download Update Information from " + url_updatefolder + "\r\n";
                ms += "Please verify that you are able to access website";
            }
            return has_updates;
        }

        /// <summary>
        /// Downloads each listed description file, relative to url_updatefolder, and joins them
        /// with a dashed separator. If a download fails, it shows the exception in a message box
        /// and returns the text gathered so far.
        /// </summary>
        public string get_update_desc() {
            string desc = "";
            try {
                desc_array.Reverse();
                WebClient webClient = new WebClient();
                int inc = 1;
                foreach (string s in desc_array) {
                    desc += webClient.DownloadString(this.url_updatefolder + s);
                    // CRLF is reduced to LF first, so the next replace does not double the line
                    // breaks.
                    desc = desc.Replace("\r\n", "\n");
                    desc = desc.Replace("\n", Environment.NewLine);
                    // inc counts entries from 1, so the separator goes only between descriptions,
                    // never after the last one.
                    if (inc < desc_array.Count) {
                        desc += Environment.NewLine;
                        desc += "-----------------------------------";
                        desc += "-----------------------------------";
                        desc += Environment.NewLine;
                        desc += Environment.NewLine;
                    }
                    inc += 1;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
            return desc;

        }

    }
}
