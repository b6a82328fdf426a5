namespace dalreRo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Galridor_UserId {
            get {
                return ((string)(this["Galridor_UserId"]));
            }
            set {
                this["Galridor_UserId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Galridor_SessionId {
            get {
                return ((string)(this["Galridor_SessionId"]));
            }
            set {
                this["Galridor_SessionId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Galridor_ActivityId {
            get {
                return ((string)(this["Galridor_ActivityId"]));
            }
            set {
                this["Galridor_ActivityId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Galridor_FileId {
            get {
                return ((string)(this["Galridor_FileId"]));
            }
            set {
                this["Galridor_FileId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        public string Galridor_Logged {
            get {
                return ((string)(this["Galridor_Logged"]));
            }
            set {
                this["Galridor_Logged"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string Galridor_LastLoginTime {
            get {
                return ((string)(this["Galridor_LastLoginTime"]));
            }
            set {
                this["Galridor_LastLoginTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Galridor_Csrftoken {
            get {
                return ((string)(this["Galridor_Csrftoken"]));
            }
            set {
                this["Galridor_Csrftoken"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Galridor_Nickname {
            get {
                return ((string)(this["Galridor_Nickname"]));
            }
            set {
                this["Galridor_Nickname"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Galridor_Portrait {
            get {
                return ((string)(this["Galridor_Portrait"]));
            }
            set {
                this["Galridor_Portrait"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Galridor_PortraitImage {
            get {
                return ((string)(this["Galridor_PortraitImage"]));
            }
            set {
                this["Galridor_PortraitImage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long Galridor_CsrftokenExpire {
            get {
                return ((long)(this["Galridor_CsrftokenExpire"]));
            }
            set {
                this["Galridor_CsrftokenExpire"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long Galridor_SessionIdExpire {
            get {
                return ((long)(this["Galridor_SessionIdExpire"]));
            }
            set {
                this["Galridor_SessionIdExpire"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public ushort Galridor_BulletWindowPosition {
            get {
                return ((ushort)(this["Galridor_BulletWindowPosition"]));
            }
            set {
                this["Galridor_BulletWindowPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Galridor_ShowBullet {
            get {
                return ((bool)(this["Galridor_ShowBullet"]));
            }
            set {
                this["Galridor_ShowBullet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Galridor_EnableAudio {
            get {
                return ((bool)(this["Galridor_EnableAudio"]));
            }
            set {
                this["Galridor_EnableAudio"] = value;
            }
        }
    }
}
