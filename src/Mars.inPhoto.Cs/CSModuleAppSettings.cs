/*
 * Ties the Cs module's camera settings into the shared profile system and passes profile
 * notifications on to static events. The constructor registers nine Settings property names with
 * the base class. ModuleSettings exposes the synchronized Settings.Default store. Each callback
 * property gives the base class a lambda that raises the matching static event with this instance
 * as sender.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Mars.Common.Profiles;
using Mars.Common.Tools;
using Mars.inPhoto.Cs.Properties;

namespace Mars.inPhoto.Cs
{
    public class CSModuleAppSettings : ModuleAppSettings
    {
        /// <summary>
        /// This module key is also passed to the CSSettingsProvider base constructor, so both
        /// classes must keep the same value.
        /// </summary>
        public const string CSModuleId = "Cs";

        #region Event Handler

        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscribers never hits a
        /// null. Because the events are static, handlers hear from every instance.
        /// </summary>
        public static event EventHandler<EventArgs<string>> ProfileChanged = delegate (object s, EventArgs<string> e) { };
        public static event EventHandler<EventArgs<string>> ProfileUpdated = delegate (object s, EventArgs<string> e) { };
        public static event EventHandler ProfileSaving = delegate (object s, EventArgs e) { };
        public static event EventHandler LatestProfileModified = delegate { };

        #endregion

        public CSModuleAppSettings() : base()
        {
            // Builds the list of nine Settings properties from selector expressions, then
            // registers them together as SettingsType.CV settings.
            var settingNames = this.PropertiesFor<Settings>()
                .Property(s => s.CPWhiteBalance)
                .Property(s => s.CPFlashMode)
                .Property(s => s.CPExposureMode)
                .Property(s => s.CPMeteringMode)
                .Property(s => s.CPISOSpeed)
                .Property(s => s.CPImageSize)
                .Property(s => s.CPExposureCompensation)
                .Property(s => s.CPAperture)
                .Property(s => s.CPShutter)
                .GetNames();
            AddConfigSettings(settingNames, SettingsType.CV);
        }

        [ExcludeFromCodeCoverage]
        public override string ModuleId
        {
            get { return CSModuleId; }
        }


        [ExcludeFromCodeCoverage]
        public override System.Configuration.ApplicationSettingsBase ModuleSettings
        {
            get { return Settings.Default; }
        }

        [ExcludeFromCodeCoverage]
        public override Action<string> ProfileChangedCallback
        {
            get
            {
                // A new lambda is returned on each get. It captures this, so handlers receive the
                // module instance as sender and the profile name in Data.
                return (name) =>
                {
                    ProfileChanged(this, new EventArgs<string> { Data = name });
                };
            }
        }

        [ExcludeFromCodeCoverage]
        public override Action<string> ProfileUpdatedCallback
        {
            get
            {
                return (name) =>
                {
                    ProfileUpdated(this, new EventArgs<string> { Data = name });
                };
            }
        }

        [ExcludeFromCodeCoverage]
        public override Action ProfileSavingCallback
        {
            get
            {
                return () =>
                {
                    ProfileSaving(this, EventArgs.Empty);
                };
            }
        }

        [ExcludeFromCodeCoverage]
        public override Action LatestProfileModifiedCallback
        {
            get
            {
                return () =>
                {
                    LatestProfileModified(this, EventArgs.Empty);
                };
            }
        }
    }
}
