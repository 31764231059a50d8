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
    }
}
