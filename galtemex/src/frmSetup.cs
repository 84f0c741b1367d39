/*
 * Runs a multi-page setup wizard inside one form by showing one page panel at a time and writing
 * the user's choices into a settings object passed in by the caller. The constructor builds the
 * controls, shows the requested page through refresh, then keeps the settings reference. Each Next
 * click reads the current page's radio buttons into the settings and moves welcome → reason →
 * profile; after the profile page the form closes with OK. Cancel closes with Ignore, and the help
 * links only show message boxes.
 */
using System;
using System.Windows.Forms;

namespace galtemex
{
    public partial class frmSetup : Form
    {
        /// <summary>
        /// Name of the page on screen. Only refresh sets it, and btnContinue_Click branches on it
        /// to decide what Next does.
        /// </summary>
        String step;
        /// <summary>
        /// Shared with the caller: the wizard writes user_profile and analytics_profile here, so
        /// the caller can read the choices after the dialog closes.
        /// </summary>
        clsSettings oSettings;

        public frmSetup(String step, clsSettings oSettings)
        {
            InitializeComponent();
            // Runs before oSettings is assigned, which works because refresh never reads the
            // settings.
            refresh(step);
            this.oSettings = oSettings;
        }

        /// <summary>
        /// Hides every page panel but one and docks that one to Fill, so it takes the space between
        /// the top and bottom panels. An unknown name shows the welcome panel under "Unknown Page"
        /// but is still stored as the step. On such a step, or on "finish", Next does nothing
        /// because btnContinue_Click has no branch for it.
        /// </summary>
        public void refresh(String step)
        {
            switch (step)
            {
                case "welcome":
                    this.lblTop.Text = "Welcome to the Setup Wizard";
                    this.lblTop2.Text = "";
                    this.pnlPgReason.Visible = false;
                    this.pnlPgProfile.Visible = false;
                    this.pnlPgSuccess.Visible = false;
                    this.pnlPgWelcome.Visible = true;
                    this.pnlPgWelcome.Dock = DockStyle.Fill;
                    this.btnCancel.Visible = true;
                    this.btnContinue.Visible = true;
                    break;
                case "reason":
                    // The heading is split across two labels because lblTop2 sits one line below
                    // lblTop. Pages with a one-line heading clear lblTop2.
                    this.lblTop.Text = "What are your wireless monitoring ";
                    this.lblTop2.Text = "goals?";
                    this.pnlPgReason.Visible = true;
                    this.pnlPgProfile.Visible = false;
                    this.pnlPgSuccess.Visible = false;
                    this.pnlPgWelcome.Visible = false;
                    this.pnlPgReason.Dock = DockStyle.Fill;
                    this.btnCancel.Visible = true;
                    this.btnContinue.Visible = true;
                    break;
                case "profile":
                    this.lblTop.Text = "Who will be using this?";
                    this.lblTop2.Text = "";
                    this.pnlPgReason.Visible = false;
                    this.pnlPgProfile.Visible = true;
                    this.pnlPgSuccess.Visible = false;
                    this.pnlPgWelcome.Visible = false;
                    this.pnlPgProfile.Dock = DockStyle.Fill;
                    this.btnCancel.Visible = true;
                    this.btnContinue.Visible = true;
                    break;
                case "finish":
                    this.lblTop.Text = "Congratulations!";
                    this.lblTop2.Text = "";
                    this.pnlPgReason.Visible = false;
                    this.pnlPgProfile.Visible = false;
                    this.pnlPgSuccess.Visible = true;
                    this.pnlPgWelcome.Visible = false;
                    this.pnlPgSuccess.Dock = DockStyle.Fill;
                    this.btnCancel.Visible = true;
                    this.btnContinue.Visible = true;
                    break;
                default:
                    this.lblTop.Text = "Unknown Page";
                    this.lblTop2.Text = "";
                    this.pnlPgReason.Visible = false;
                    this.pnlPgProfile.Visible = false;
                    this.pnlPgSuccess.Visible = false;
                    this.pnlPgWelcome.Visible = true;
                    this.pnlPgWelcome.Dock = DockStyle.Fill;
                    this.btnCancel.Visible = true;
                    this.btnContinue.Visible = true;
                    break;

            }
            // Set last, after the panels are switched, so step always names the page now shown.
            this.step = step;
        }

        /// <summary>
        /// The checks run in reverse page order on purpose. Each branch calls refresh, which
        /// changes step. For example, on "welcome" refresh("reason") sets step to "reason"; if the
        /// reason check came after it, the same click would also save the reason and jump to
        /// profile.
        /// </summary>
        void btnContinue_Click(Object sender, EventArgs e)
        {
            // profile
            if (step == "profile")
            {
                // Starts at 0 (Home User). Business gives 1 and Government gives 2. The radio
                // buttons share one panel, so at most one of the two ifs applies.
                oSettings.user_profile = 0;
                if ( rdoPgProfileBiz.Checked )
                {
                    oSettings.user_profile = 1;
                }
                if (rdoPgProfileGov.Checked)
                {
                    oSettings.user_profile = 2;
                }
                // OK tells the caller that the wizard finished. The later checks still run after
                // Close, but they don't match "profile", so nothing more happens.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            if (step == "reason")
            {
                // Saves 0 for Security or 1 for Analytics, then moves on to the profile page.
                oSettings.analytics_profile = 0;
                if (rdoPgReasonAnalytics.Checked)
                {
                    oSettings.analytics_profile = 1;
                }
                refresh("profile");

            }
            if (step == "welcome")
            {
                refresh("reason");

            }
        }

        void btnOK_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        /// <summary>
        /// Closes with Ignore rather than OK, so the caller can tell an abandoned wizard from a
        /// finished one by the DialogResult.
        /// </summary>
        void btnCancel_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        void lblPgSuccessMid_Click(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the help text by concatenation and shows it in a modal box. The current radio
        /// selection is left unchanged.
        /// </summary>
        void llPgReasonHelpChoose_LinkClicked( Object sender, LinkLabelLinkClickedEventArgs e )
        {
            String msg = "";

            msg += "WiFi Analytics / Business Intelligence \r\n";
            msg += "-Choose this option if you would like to use WiFi Traffic and  \r\n";
            msg += "-Trend Information to make better decisions or comply with regulations \r\n";
            msg += "-for your organization.\r\n\r\n";

            msg += "Security \r\n";
            msg += "-Choose this option if you are monitoring your WiFi network to be alerted to  ";
            msg += "-unknown devices appearing on your network";
            MessageBox.Show(msg, "Help Me Choose", MessageBoxButtons.OK);

        }

        void llPgProfileHelpChoose_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            String msg = "";
            msg += "Government \r\n";
            msg += "-Choose this option if you are monitoring a City, State, or Federal Building, \r\n";
            msg += "-City Park, Library, Museum, School, or University.\r\n\r\n";

            msg += "Business \r\n";
            msg += "-Choose this option if you are monitoring a Business or Non-profit network. \r\n\r\n";

            msg += "Home User \r\n";
            msg += "-Choose this option if you are monitoring your Home WiFi network.\r\n\r\n";
            MessageBox.Show(msg, "Help Me Choose", MessageBoxButtons.OK);
        }
        void llPgDHCPHelpChoose_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            String msg = "";

            msg += "Network Scanning (default) \r\n";
            msg += "-This is the most common option.  If you're not sure, choose this. \r\n\r\n";
            msg += "-This software will detect all devices on your network and show them to you.\r\n\r\n";

            msg += "DHCP Server (advanced) \r\n";
            msg += "-If you have a dedicated Windows DHCP Server, you can run this agent directly on the DHCP Server \r\n";
            msg += "-and it will detect all devices on your network even across multiple scopes.";
            MessageBox.Show(msg, "Help Me Choose", MessageBoxButtons.OK);

        }

        void rdoPgReasonSecurity_CheckedChanged(Object sender, EventArgs e)
        {

        }

    }
}
