/*
 * Binds the core settings provider to the module id "Cs", shared with CSModuleAppSettings.
 */
using System.Diagnostics.CodeAnalysis;
using Mars.Common.Profiles;

namespace Mars.inPhoto.Cs
{
    public class CSSettingsProvider : CoreSettingsProvider
    {
        public CSSettingsProvider() : base(CSModuleAppSettings.CSModuleId)
        {
        }
    }
}
