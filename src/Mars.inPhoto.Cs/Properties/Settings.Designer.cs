using Mars.inPhoto.Cs;

namespace Mars.inPhoto.Cs.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.3.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPExposureMode {
            get {
                return ((string)(this["CPExposureMode"]));
            }
            set {
                this["CPExposureMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPWhiteBalance {
            get {
                return ((string)(this["CPWhiteBalance"]));
            }
            set {
                this["CPWhiteBalance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPFlashMode {
            get {
                return ((string)(this["CPFlashMode"]));
            }
            set {
                this["CPFlashMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPMeteringMode {
            get {
                return ((string)(this["CPMeteringMode"]));
            }
            set {
                this["CPMeteringMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPImageSize {
            get {
                return ((string)(this["CPImageSize"]));
            }
            set {
                this["CPImageSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPISOSpeed {
            get {
                return ((string)(this["CPISOSpeed"]));
            }
            set {
                this["CPISOSpeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPExposureCompensation {
            get {
                return ((string)(this["CPExposureCompensation"]));
            }
            set {
                this["CPExposureCompensation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPAperture {
            get {
                return ((string)(this["CPAperture"]));
            }
            set {
                this["CPAperture"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public string CPShutter {
            get {
                return ((string)(this["CPShutter"]));
            }
            set {
                this["CPShutter"] = value;
            }
        }
    }
}
