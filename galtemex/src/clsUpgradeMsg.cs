/*
 * Chooses a promotional message and its signup link. Every link ends with append, which carries
 * the user and analytics profile numbers as query values. init fills two parallel lists with five
 * pairs and picks one pair at random. init_manual sets a fixed pair by code, and init_security
 * adds a pair without choosing one.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace galtemex {
	// ------------------------------
	// Upgrade Message Class
	// ------------------------------

        public class clsUpgradeMsg {

            public string msg = "";
            public string link = "";
            public string append = "";

            private clsSettings oSettings;

            /// <summary>
            /// These are parallel lists: the same index gives a message and its link, so entries
            /// must be added in pairs.
            /// </summary>
            private ArrayList upgrade_message_list = new ArrayList(5);
            private ArrayList upgrade_message_link = new ArrayList(5);
            private int int_upgrade_rnd;

            public clsUpgradeMsg(clsSettings oSettings) {
                this.oSettings = oSettings;
                // Built once here. user_profile 0 and analytics_profile 2 give "&u=0&a=2". Later
                // changes to the settings are not picked up.
                this.append = "&u=" + oSettings.user_profile + "&a=" + oSettings.analytics_profile;

            }

            public void init() {

                this.upgrade_message_list.Add("What is WiFi Analytics?");
                this.upgrade_message_link.Add("https://www.product.example/signup.php?btnwhatis" + this.append);

                this.upgrade_message_list.Add("Track New vs Return");
                this.upgrade_message_link.Add("https://www.product.example/signup.php?btnnewreturn" + this.append);

                this.upgrade_message_list.Add("See Visitor Dwell Time");
                this.upgrade_message_link.Add("https://www.product.example/signup.php?btndwell" + this.append);

                this.upgrade_message_list.Add("Count WiFi Visitors");
                this.upgrade_message_link.Add("https://www.product.example/signup.php?btncount" + this.append);

                this.upgrade_message_list.Add("Detect Usage Patterns");
                this.upgrade_message_link.Add("https://www.product.example/signup.php?btndetectusage" + this.append);

                System.Random rnd = new System.Random();
                // Next(5) returns 0 to 4, which covers exactly the five pairs added above. Calling
                // init again appends duplicates, but the index still reaches only the first five.
                this.int_upgrade_rnd = rnd.Next(5);
                this.msg = (string)this.upgrade_message_list[this.int_upgrade_rnd];
                this.link = (string)this.upgrade_message_link[this.int_upgrade_rnd];
            }

            /// <summary>
            /// Codes other than 0 and 1 leave msg and link unchanged.
            /// </summary>
            public void init_manual(int code) {
                if (code == 0) {
                    this.msg = "Sign Up";
                    this.link = "https://www.product.example/signup.php?btnsignup" + this.append;
                }

                if (code == 1) {
                    this.msg = "Analytics";
                    this.link = "https://www.product.example/signup.php?mnuanalytics" + this.append;
                }
            }


            /// <summary>
            /// After init, this pair sits at index 5, which Next(5) never selects. The method does
            /// not set msg or link.
            /// </summary>
            public void init_security() {

                this.upgrade_message_list.Add("Security User");
                this.upgrade_message_link.Add("https://www.product.example/signup.php?btnsecurity" + this.append);


            }


        }
}
