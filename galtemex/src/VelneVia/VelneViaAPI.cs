using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using galtemex.Properties;

namespace galtemex.VelneVia {
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "mywifiapiBinding", Namespace = "http://localhost/mywifinet/service/service.php")]
    public class mywifiapi : SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback hw_gentokenOperationCompleted;

        private System.Threading.SendOrPostCallback hw_loginOperationCompleted;

        private System.Threading.SendOrPostCallback hw_remtokenOperationCompleted;

        private System.Threading.SendOrPostCallback loginOperationCompleted;

        private System.Threading.SendOrPostCallback login_testOperationCompleted;

        private System.Threading.SendOrPostCallback config_agentOperationCompleted;

        private System.Threading.SendOrPostCallback config_subnetOperationCompleted;

        private System.Threading.SendOrPostCallback senddeviceOperationCompleted;

        private System.Threading.SendOrPostCallback getupdateOperationCompleted;

        private System.Threading.SendOrPostCallback sync_deviceOperationCompleted;

        private System.Threading.SendOrPostCallback sync_savechangesOperationCompleted;

        private System.Threading.SendOrPostCallback sync_blockOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        #region Constructor

        /// <remarks/>
        public mywifiapi() {
            this.Url = Settings.Default.velnevia2_VelneVia_mywifiapi;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            } else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        #endregion

        #region Properties

        /// <remarks/>
        public new string Url {
            get { return base.Url; }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) && (this.useDefaultCredentialsSetExplicitly == false) && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials {
            get { return base.UseDefaultCredentials; }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        #endregion

        /// <remarks/>
        public event hw_gentokenCompletedEventHandler hw_gentokenCompleted;

        /// <remarks/>
        public event hw_loginCompletedEventHandler hw_loginCompleted;

        /// <remarks/>
        public event hw_remtokenCompletedEventHandler hw_remtokenCompleted;

        /// <remarks/>
        public event loginCompletedEventHandler loginCompleted;

        /// <remarks/>
        public event login_testCompletedEventHandler login_testCompleted;

        /// <remarks/>
        public event config_agentCompletedEventHandler config_agentCompleted;

        /// <remarks/>
        public event config_subnetCompletedEventHandler config_subnetCompleted;

        /// <remarks/>
        public event senddeviceCompletedEventHandler senddeviceCompleted;

        /// <remarks/>
        public event getupdateCompletedEventHandler getupdateCompleted;

        /// <remarks/>
        public event sync_deviceCompletedEventHandler sync_deviceCompleted;

        /// <remarks/>
        public event sync_savechangesCompletedEventHandler sync_savechangesCompleted;

        /// <remarks/>
        public event sync_blockCompletedEventHandler sync_blockCompleted;

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/hw_gentoken", RequestNamespace = "uri:hw_gentoken", ResponseNamespace = "uri:hw_gentoken")]
        [return: SoapElement("return")]
        public string hw_gentoken(string jsoninput) {
            object[] results = this.Invoke("hw_gentoken", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void hw_gentokenAsync(string jsoninput) {
            this.hw_gentokenAsync(jsoninput, null);
        }

        /// <remarks/>
        public void hw_gentokenAsync(string jsoninput, object userState) {
            if ((this.hw_gentokenOperationCompleted == null)) {
                this.hw_gentokenOperationCompleted = new System.Threading.SendOrPostCallback(this.Onhw_gentokenOperationCompleted);
            }
            this.InvokeAsync("hw_gentoken", new object[] {
                        jsoninput}, this.hw_gentokenOperationCompleted, userState);
        }

        private void Onhw_gentokenOperationCompleted(object arg) {
            if ((this.hw_gentokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hw_gentokenCompleted(this, new hw_gentokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/hw_login", RequestNamespace = "uri:hw_login", ResponseNamespace = "uri:hw_login")]
        [return: SoapElement("return")]
        public string hw_login(string jsoninput) {
            object[] results = this.Invoke("hw_login", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void hw_loginAsync(string jsoninput) {
            this.hw_loginAsync(jsoninput, null);
        }

        /// <remarks/>
        public void hw_loginAsync(string jsoninput, object userState) {
            if ((this.hw_loginOperationCompleted == null)) {
                this.hw_loginOperationCompleted = new System.Threading.SendOrPostCallback(this.Onhw_loginOperationCompleted);
            }
            this.InvokeAsync("hw_login", new object[] {
                        jsoninput}, this.hw_loginOperationCompleted, userState);
        }

        private void Onhw_loginOperationCompleted(object arg) {
            if ((this.hw_loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hw_loginCompleted(this, new hw_loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/hw_remtoken", RequestNamespace = "uri:hw_remtoken", ResponseNamespace = "uri:hw_remtoken")]
        [return: SoapElement("return")]
        public string hw_remtoken(string jsoninput) {
            object[] results = this.Invoke("hw_remtoken", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void hw_remtokenAsync(string jsoninput) {
            this.hw_remtokenAsync(jsoninput, null);
        }

        /// <remarks/>
        public void hw_remtokenAsync(string jsoninput, object userState) {
            if ((this.hw_remtokenOperationCompleted == null)) {
                this.hw_remtokenOperationCompleted = new System.Threading.SendOrPostCallback(this.Onhw_remtokenOperationCompleted);
            }
            this.InvokeAsync("hw_remtoken", new object[] {
                        jsoninput}, this.hw_remtokenOperationCompleted, userState);
        }

        private void Onhw_remtokenOperationCompleted(object arg) {
            if ((this.hw_remtokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hw_remtokenCompleted(this, new hw_remtokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/login", RequestNamespace = "uri:login", ResponseNamespace = "uri:login")]
        [return: SoapElement("return")]
        public string login(string jsoninput) {
            object[] results = this.Invoke("login", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void loginAsync(string jsoninput) {
            this.loginAsync(jsoninput, null);
        }

        /// <remarks/>
        public void loginAsync(string jsoninput, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        jsoninput}, this.loginOperationCompleted, userState);
        }

        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/login_test", RequestNamespace = "uri:login_test", ResponseNamespace = "uri:login_test")]
        [return: SoapElement("return")]
        public string login_test(string jsoninput) {
            object[] results = this.Invoke("login_test", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void login_testAsync(string jsoninput) {
            this.login_testAsync(jsoninput, null);
        }

        /// <remarks/>
        public void login_testAsync(string jsoninput, object userState) {
            if ((this.login_testOperationCompleted == null)) {
                this.login_testOperationCompleted = new System.Threading.SendOrPostCallback(this.Onlogin_testOperationCompleted);
            }
            this.InvokeAsync("login_test", new object[] {
                        jsoninput}, this.login_testOperationCompleted, userState);
        }

        private void Onlogin_testOperationCompleted(object arg) {
            if ((this.login_testCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.login_testCompleted(this, new login_testCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/config_agent", RequestNamespace = "uri:config_agent", ResponseNamespace = "uri:config_agent")]
        [return: SoapElement("return")]
        public string config_agent(string jsoninput) {
            object[] results = this.Invoke("config_agent", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void config_agentAsync(string jsoninput) {
            this.config_agentAsync(jsoninput, null);
        }

        /// <remarks/>
        public void config_agentAsync(string jsoninput, object userState) {
            if ((this.config_agentOperationCompleted == null)) {
                this.config_agentOperationCompleted = new System.Threading.SendOrPostCallback(this.Onconfig_agentOperationCompleted);
            }
            this.InvokeAsync("config_agent", new object[] {
                        jsoninput}, this.config_agentOperationCompleted, userState);
        }

        private void Onconfig_agentOperationCompleted(object arg) {
            if ((this.config_agentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.config_agentCompleted(this, new config_agentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/config_subnet", RequestNamespace = "uri:config_subnet", ResponseNamespace = "uri:config_subnet")]
        [return: SoapElement("return")]
        public string config_subnet(string jsoninput) {
            object[] results = this.Invoke("config_subnet", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void config_subnetAsync(string jsoninput) {
            this.config_subnetAsync(jsoninput, null);
        }

        /// <remarks/>
        public void config_subnetAsync(string jsoninput, object userState) {
            if ((this.config_subnetOperationCompleted == null)) {
                this.config_subnetOperationCompleted = new System.Threading.SendOrPostCallback(this.Onconfig_subnetOperationCompleted);
            }
            this.InvokeAsync("config_subnet", new object[] {
                        jsoninput}, this.config_subnetOperationCompleted, userState);
        }

        private void Onconfig_subnetOperationCompleted(object arg) {
            if ((this.config_subnetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.config_subnetCompleted(this, new config_subnetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/senddevice", RequestNamespace = "uri:senddevice", ResponseNamespace = "uri:senddevice")]
        [return: SoapElement("return")]
        public string senddevice(string jsoninput) {
            object[] results = this.Invoke("senddevice", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void senddeviceAsync(string jsoninput) {
            this.senddeviceAsync(jsoninput, null);
        }

        /// <remarks/>
        public void senddeviceAsync(string jsoninput, object userState) {
            if ((this.senddeviceOperationCompleted == null)) {
                this.senddeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsenddeviceOperationCompleted);
            }
            this.InvokeAsync("senddevice", new object[] {
                        jsoninput}, this.senddeviceOperationCompleted, userState);
        }

        private void OnsenddeviceOperationCompleted(object arg) {
            if ((this.senddeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.senddeviceCompleted(this, new senddeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/getupdate", RequestNamespace = "uri:getupdate", ResponseNamespace = "uri:getupdate")]
        [return: SoapElement("return")]
        public string getupdate(string jsoninput) {
            object[] results = this.Invoke("getupdate", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void getupdateAsync(string jsoninput) {
            this.getupdateAsync(jsoninput, null);
        }

        /// <remarks/>
        public void getupdateAsync(string jsoninput, object userState) {
            if ((this.getupdateOperationCompleted == null)) {
                this.getupdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetupdateOperationCompleted);
            }
            this.InvokeAsync("getupdate", new object[] {
                        jsoninput}, this.getupdateOperationCompleted, userState);
        }

        private void OngetupdateOperationCompleted(object arg) {
            if ((this.getupdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getupdateCompleted(this, new getupdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/sync_device", RequestNamespace = "uri:sync_device", ResponseNamespace = "uri:sync_device")]
        [return: SoapElement("return")]
        public string sync_device(string jsoninput) {
            object[] results = this.Invoke("sync_device", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void sync_deviceAsync(string jsoninput) {
            this.sync_deviceAsync(jsoninput, null);
        }

        /// <remarks/>
        public void sync_deviceAsync(string jsoninput, object userState) {
            if ((this.sync_deviceOperationCompleted == null)) {
                this.sync_deviceOperationCompleted = new System.Threading.SendOrPostCallback(this.Onsync_deviceOperationCompleted);
            }
            this.InvokeAsync("sync_device", new object[] {
                        jsoninput}, this.sync_deviceOperationCompleted, userState);
        }

        private void Onsync_deviceOperationCompleted(object arg) {
            if ((this.sync_deviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sync_deviceCompleted(this, new sync_deviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/sync_savechanges", RequestNamespace = "uri:sync_savechanges", ResponseNamespace = "uri:sync_savechanges")]
        [return: SoapElement("return")]
        public string sync_savechanges(string jsoninput) {
            object[] results = this.Invoke("sync_savechanges", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void sync_savechangesAsync(string jsoninput) {
            this.sync_savechangesAsync(jsoninput, null);
        }

        /// <remarks/>
        public void sync_savechangesAsync(string jsoninput, object userState) {
            if ((this.sync_savechangesOperationCompleted == null)) {
                this.sync_savechangesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onsync_savechangesOperationCompleted);
            }
            this.InvokeAsync("sync_savechanges", new object[] {
                        jsoninput}, this.sync_savechangesOperationCompleted, userState);
        }

        private void Onsync_savechangesOperationCompleted(object arg) {
            if ((this.sync_savechangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sync_savechangesCompleted(this, new sync_savechangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapRpcMethod("uri:mywifiapi/sync_block", RequestNamespace = "uri:sync_block", ResponseNamespace = "uri:sync_block")]
        [return: SoapElement("return")]
        public string sync_block(string jsoninput) {
            object[] results = this.Invoke("sync_block", new object[] {
                jsoninput});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void sync_blockAsync(string jsoninput) {
            this.sync_blockAsync(jsoninput, null);
        }

        /// <remarks/>
        public void sync_blockAsync(string jsoninput, object userState) {
            if ((this.sync_blockOperationCompleted == null)) {
                this.sync_blockOperationCompleted = new System.Threading.SendOrPostCallback(this.Onsync_blockOperationCompleted);
            }
            this.InvokeAsync("sync_block", new object[] {
                        jsoninput}, this.sync_blockOperationCompleted, userState);
        }

        private void Onsync_blockOperationCompleted(object arg) {
            if ((this.sync_blockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sync_blockCompleted(this, new sync_blockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null)
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class hw_gentokenCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal hw_gentokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void hw_gentokenCompletedEventHandler(object sender, hw_gentokenCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void hw_loginCompletedEventHandler(object sender, hw_loginCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class hw_loginCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal hw_loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void hw_remtokenCompletedEventHandler(object sender, hw_remtokenCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class hw_remtokenCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal hw_remtokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void loginCompletedEventHandler(object sender, loginCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class loginCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void login_testCompletedEventHandler(object sender, login_testCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class login_testCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal login_testCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void config_agentCompletedEventHandler(object sender, config_agentCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class config_agentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal config_agentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void config_subnetCompletedEventHandler(object sender, config_subnetCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class config_subnetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal config_subnetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void senddeviceCompletedEventHandler(object sender, senddeviceCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class senddeviceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal senddeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void getupdateCompletedEventHandler(object sender, getupdateCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class getupdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal getupdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void sync_deviceCompletedEventHandler(object sender, sync_deviceCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class sync_deviceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal sync_deviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void sync_savechangesCompletedEventHandler(object sender, sync_savechangesCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class sync_savechangesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal sync_savechangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    public delegate void sync_blockCompletedEventHandler(object sender, sync_blockCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class sync_blockCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal sync_blockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
