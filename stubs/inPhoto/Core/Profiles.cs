// Stand-in for the host application's settings and profiles (Mars.Common.Profiles): a settings
// provider that keeps each module's values in a file, and profiles as named copies of a module's
// registered settings.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Mars.Common;

namespace Mars.Common.Profiles
{
    public enum SettingsType
    {
        CV
    }

    /// <summary>Keeps the values of one module's settings in DataDir/{moduleId}.settings, one `name=value` a line.</summary>
    public class CoreSettingsProvider : SettingsProvider
    {
        /// <summary>Settings are saved from several threads at once; one file is read, merged and written at a time.</summary>
        private static readonly object fileLock = new object();
        private readonly string moduleId;

        public CoreSettingsProvider() : this("Core")
        {
        }

        public CoreSettingsProvider(string moduleId)
        {
            this.moduleId = moduleId;
        }

        /// <summary>The settings class initializes its provider without a name.</summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name ?? moduleId, config);
        }

        public override string ApplicationName
        {
            get { return moduleId; }
            set { }
        }

        private string FilePath => Path.Combine(AppInfo.DataDir, moduleId + ".settings");

        internal static Dictionary<string, string> ReadValues(string path)
        {
            return File.Exists(path)
                ? File.ReadAllLines(path).Where(l => l.Contains("=")).Select(l => l.Split(new[] { '=' }, 2))
                    .ToDictionary(p => p[0], p => p[1])
                : new Dictionary<string, string>();
        }

        internal static void WriteValues(string path, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, values.Select(kv => kv.Key + "=" + kv.Value));
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
        {
            Dictionary<string, string> stored;
            lock (fileLock)
                stored = ReadValues(FilePath);
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in properties)
            {
                var value = new SettingsPropertyValue(property) { IsDirty = false };
                string text;
                value.SerializedValue = stored.TryGetValue(property.Name, out text) ? text : property.DefaultValue;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            lock (fileLock)
            {
                var stored = ReadValues(FilePath);
                foreach (SettingsPropertyValue value in values)
                    stored[value.Name] = value.SerializedValue as string ?? "";
                WriteValues(FilePath, stored);
            }
        }
    }

    /// <summary>A module's settings as the host's profiles see them.</summary>
    public abstract class ModuleAppSettings
    {
        private readonly List<string> registered = new List<string>();
        private bool loading;

        /// <summary>A registered setting that takes another value, while no profile is loading, modifies the latest profile.</summary>
        protected ModuleAppSettings()
        {
            ModuleSettings.SettingChanging += (s, e) =>
            {
                if (!loading && registered.Contains(e.SettingName) && !Equals(ModuleSettings[e.SettingName], e.NewValue))
                    LatestProfileModifiedCallback();
            };
        }

        public abstract string ModuleId { get; }
        public abstract ApplicationSettingsBase ModuleSettings { get; }
        public abstract Action<string> ProfileChangedCallback { get; }
        public abstract Action<string> ProfileUpdatedCallback { get; }
        public abstract Action ProfileSavingCallback { get; }
        public abstract Action LatestProfileModifiedCallback { get; }

        /// <summary>Where profiles are kept; one folder per profile name, one file per module.</summary>
        public static string ProfilesDir => Path.Combine(AppInfo.DataDir, "Profiles");

        public PropertyNames<T> PropertiesFor<T>()
        {
            return new PropertyNames<T>();
        }

        /// <summary>Registers settings that profiles carry.</summary>
        protected void AddConfigSettings(IEnumerable<string> names, SettingsType type)
        {
            registered.AddRange(names);
        }

        private string ProfilePath(string profile) => Path.Combine(ProfilesDir, profile, ModuleId + ".profile");

        public void SaveProfile(string profile)
        {
            ProfileSavingCallback();
            CoreSettingsProvider.WriteValues(ProfilePath(profile), registered.ToDictionary(n => n, n => Convert.ToString(ModuleSettings[n])));
            ProfileUpdatedCallback(profile);
        }

        /// <summary>Writes the profile's values into the module's settings, then tells the module.</summary>
        public void LoadProfile(string profile)
        {
            if (!File.Exists(ProfilePath(profile)))
                throw new FileNotFoundException("No such profile: " + profile);
            loading = true;
            foreach (var kv in CoreSettingsProvider.ReadValues(ProfilePath(profile)).Where(kv => registered.Contains(kv.Key)))
                ModuleSettings[kv.Key] = kv.Value;
            loading = false;
            ModuleSettings.Save();
            ProfileChangedCallback(profile);
        }
    }

    /// <summary>Collects setting names from property expressions.</summary>
    public class PropertyNames<T>
    {
        private readonly List<string> names = new List<string>();

        public PropertyNames<T> Property<TValue>(Expression<Func<T, TValue>> property)
        {
            names.Add(((MemberExpression)property.Body).Member.Name);
            return this;
        }

        public IEnumerable<string> GetNames() => names;
    }
}
