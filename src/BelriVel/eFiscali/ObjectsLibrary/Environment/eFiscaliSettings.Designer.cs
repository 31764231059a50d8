namespace BelriVel.eFiscali.ObjectsLibrary.Environment {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class eFiscaliSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static eFiscaliSettings defaultInstance = ((eFiscaliSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new eFiscaliSettings())));
        
        public static eFiscaliSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool IntegratedWithE {
            get {
                return ((bool)(this["IntegratedWithE"]));
            }
            set {
                this["IntegratedWithE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CurrentYear {
            get {
                return ((int)(this["CurrentYear"]));
            }
            set {
                this["CurrentYear"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseAutomaticWindowsLogin {
            get {
                return ((bool)(this["UseAutomaticWindowsLogin"]));
            }
            set {
                this["UseAutomaticWindowsLogin"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutomaticWindowsLogin_User {
            get {
                return ((string)(this["AutomaticWindowsLogin_User"]));
            }
            set {
                this["AutomaticWindowsLogin_User"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutomaticWindowsLogin_PW {
            get {
                return ((string)(this["AutomaticWindowsLogin_PW"]));
            }
            set {
                this["AutomaticWindowsLogin_PW"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AutomaticWindowsLogin_Licensor {
            get {
                return ((string)(this["AutomaticWindowsLogin_Licensor"]));
            }
            set {
                this["AutomaticWindowsLogin_Licensor"] = value;
            }
        }
    }
}
