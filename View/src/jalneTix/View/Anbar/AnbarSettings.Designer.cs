namespace jalneTix.View.Anbar {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    public sealed partial class AnbarSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AnbarSettings defaultInstance = ((AnbarSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AnbarSettings())));

        public static AnbarSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int LastAnbarCode {
            get {
                return ((int)(this["LastAnbarCode"]));
            }
            set {
                this["LastAnbarCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public long LastPCode {
            get {
                return ((long)(this["LastPCode"]));
            }
            set {
                this["LastPCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int SelectTop {
            get {
                return ((int)(this["SelectTop"]));
            }
            set {
                this["SelectTop"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Row {
            get {
                return ((int)(this["Row"]));
            }
            set {
                this["Row"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int GCode {
            get {
                return ((int)(this["GCode"]));
            }
            set {
                this["GCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int GSCode {
            get {
                return ((int)(this["GSCode"]));
            }
            set {
                this["GSCode"] = value;
            }
        }
        
    }
}
