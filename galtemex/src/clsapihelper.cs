/*
 * Builds the web-service SOAP and signup addresses for a local, beta or live server, and turns the
 * agent's web password into a salted SHA-1 hash. The constructor reads the local-development flag
 * and composes all three URL pairs. api_reset_settings must then be called with the loaded
 * clsSettings before api_url, api_signup_url, api_base_url and api_is_setup hold meaningful
 * values.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using galtemex.Properties;
using shared;

namespace galtemex
{
    public class clsApiHelper
    {
        private Boolean api_localdev;
        private String api_local_url;
        private String api_beta_url;
        private String api_live_url;
        private String api_local_signup_url;
        private String api_beta_signup_url;
        private String api_live_signup_url;
        public Boolean api_is_setup;
        public Boolean api_has_loggedin_before;
        public Boolean api_should_sync;

        // must match the salt used by the web service
        private String api_agent_salt = "YOUR_AGENT_SALT";
        private String api_local_base_url = "http://localhost:81/websites/netwatch";
        private String api_beta_base_url = "https://www.netwatch.example";
        private String api_live_base_url = "https://www.netwatch.example";
        public String api_base_url = "";  // reset with 'set_api_urls'
        public String api_url = ""; // reset with 'set_api_urls'
        public String api_signup_url = ""; // reset with 'set_api_urls'

        // ############################################################
        // constructor
        // ############################################################
        public clsApiHelper()
        {
            // The flag is read once per instance, so a later change to the setting has no effect
            // on set_api_urls until a new helper is created.
            api_localdev = Settings.Default.api_localdev;

            // urls to web-version
            api_local_url = api_local_base_url + "/api/v100/soap/soap.php?wsdl";
            api_beta_url = api_beta_base_url + "/api/v100/soap/soap.php?wsdl";
            api_live_url = api_live_base_url + "/api/v100/soap/soap.php?wsdl";

            // Each signup page shares its base with the matching SOAP endpoint, so changing a base
            // URL moves both.
            api_local_signup_url = api_local_base_url + "/signup.php";
            api_beta_signup_url = api_beta_base_url + "/signup.php";
            api_live_signup_url = api_live_base_url + "/signup.php";
        }

        // ############################################################
        // encryption
        // ############################################################
        public String encrypt_web_password(String input)
        {
            String hashed = "";
            clsEncryption oEnc = new clsEncryption();

            // password_is_already_encrypted treats any 40-character upper-case string as output of
            // this method, so a stored hash is not hashed twice.
            hashed = oEnc.sha1(input, api_agent_salt);

            return hashed;
        }
        public Boolean password_is_already_encrypted(String input)
        {
            Boolean ret = false;

            // if password length is same as encrypted-password and password is all upper-case
            // then the password has already been encrypted
            if (input.Length == 40 && input == input.ToUpper())
            {
                // For example, 40 capital hex digits give true, while the same digits in lower
                // case, or any 39-character input, give false; a null input throws on Length.
                ret = true;
            }

            return ret;
        }
        // ############################################################
        // reset_settings
        //  -  sets variables that are not directly stored in database but depend on database-settings
        // ############################################################
        public void api_reset_settings(clsSettings oSettings)
        {
            // Calling this again after the settings change refreshes both the URLs and the setup
            // flag.
            set_api_urls(oSettings);
            set_if_api_setup(oSettings);
        }
        // ############################################################
        // set_api_urls
        // ############################################################
        private void set_api_urls(clsSettings oSettings)
        {
            // Local development takes priority over beta: the early return skips the beta check
            // entirely.
            if (api_localdev)
            {
                api_url = api_local_url;
                api_signup_url = api_local_signup_url;
                api_base_url = api_local_base_url;
                return;
            }

            // Live values act as defaults and are overwritten when beta_version is true, so only
            // one set remains.
            api_url = api_live_url;
            api_signup_url = api_live_signup_url;
            api_base_url = api_live_base_url;

            if (oSettings.beta_version)
            {
                api_url = api_beta_url;
                api_signup_url = api_beta_signup_url;
                api_base_url = api_beta_base_url;
            }
        }
        // ############################################################
        // set_if_api_setup
        // ############################################################
        private void set_if_api_setup(clsSettings oSettings)
        {
            // Resetting first means a cleared username or token turns setup off again; a null
            // value passes the check, because only the empty string is compared.
            api_is_setup = false;
            if (oSettings.webusername != "" && oSettings.pubtoken != "" && oSettings.privtoken != "")
            {
                api_is_setup = true;
            }
        }
    }
}
