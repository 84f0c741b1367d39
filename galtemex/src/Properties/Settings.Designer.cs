namespace galtemex.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://beta.wifiwatch.example/api/v100/soap/soap.php")]
        public string velnevia2_VelneVia_mywifiapi {
            get {
                return ((string)(this["velnevia2_VelneVia_mywifiapi"]));
            }
        }
        
        /// <summary>
        /// When true, clsApiHelper points the analytics API at its local address.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool api_localdev {
            get {
                return ((bool)(this["api_localdev"]));
            }
        }
        
        /// <summary>
        /// When set, clsUpdate reads the update files from this folder URL instead of its own.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string update_folder_url {
            get {
                return ((string)(this["update_folder_url"]));
            }
        }
    }
}
