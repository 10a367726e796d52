namespace SoftPanelViewer.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("75, 23")]
        public global::System.Drawing.Size ViewportSize {
            get {
                return ((global::System.Drawing.Size)(this["ViewportSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastConfiguration {
            get {
                return ((string)(this["LastConfiguration"]));
            }
            set {
                this["LastConfiguration"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1048576")]
        public int MaxFileSize {
            get {
                return ((int)(this["MaxFileSize"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0, 800, 600")]
        public global::System.Drawing.Rectangle WindowBounds {
            get {
                return ((global::System.Drawing.Rectangle)(this["WindowBounds"]));
            }
            set {
                this["WindowBounds"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string Username {
            get {
                return ((string)(this["Username"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DB-1B-91-04-38-9B-7C-C6-D1-70-EC-26-62-37-DD-1E-C4-E0-20-F7-30-4E-8B" +
            "-A6-5C-78-1F-39-DB-A4-AF-C7")]
        public string PasswordHash {
            get {
                return ((string)(this["PasswordHash"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2D-B2-46-9F-81-9B-12-C7-B0-34-5B-F3-5E-04-CF-6E")]
        public string ValidateCode1 {
            get {
                return ((string)(this["ValidateCode1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6F-C2-8C-FD-59-74-49-CD-1C-88-B7-53-99-70-31-78")]
        public string ValidateCode2 {
            get {
                return ((string)(this["ValidateCode2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F1-FE-9A-A7-B8-67-E5-D6-0E-05-C7-DD-3F-32-DD-84")]
        public string ValidateCode3 {
            get {
                return ((string)(this["ValidateCode3"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("B7-8E-43-AA-10-93-25-84-3F-DB-43-07-6A-39-C1-D8")]
        public string ClientIDCode1 {
            get {
                return ((string)(this["ClientIDCode1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("23-47-39-64-2E-CB-60-A0-AF-96-07-4B-B4-D0-DD-AB")]
        public string ClientIDCode2 {
            get {
                return ((string)(this["ClientIDCode2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F5-9C-75-79-AB-7A-FC-B6-90-C9-79-3F-C3-EF-4D-A1")]
        public string ReadCode1 {
            get {
                return ((string)(this["ReadCode1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18-2C-FF-66-EA-9F-B3-81-12-75-54-EC-C2-FC-03-95")]
        public string ReadCode2 {
            get {
                return ((string)(this["ReadCode2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F2-74-15-55-1B-7C-2C-22-46-DA-25-BC-39-FB-CE-A3")]
        public string ReadCode3 {
            get {
                return ((string)(this["ReadCode3"]));
            }
        }
    }
}
