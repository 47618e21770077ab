namespace Mars.inPhoto.Cs.Gui.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Mars.inPhoto.Cs.Gui.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>Text shown where the camera reports no value.</summary>
        internal static string CameraSettingsForm_NotAvailable {
            get {
                return ResourceManager.GetString("CameraSettingsForm_NotAvailable");
            }
        }
    }
}
