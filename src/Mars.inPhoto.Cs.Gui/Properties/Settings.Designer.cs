namespace Mars.inPhoto.Cs.Gui.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 100")]
        [global::System.Configuration.SettingsProviderAttribute(typeof(CSSettingsProvider))]
        public global::System.Drawing.Point CameraControlsLocation {
            get {
                return ((global::System.Drawing.Point)(this["CameraControlsLocation"]));
            }
            set {
                this["CameraControlsLocation"] = value;
            }
        }
    }
}
