using System.Configuration;

namespace Prime.Properties
{
    /// <summary>
    /// The program's user settings, kept per user by the settings provider; Save() writes them.
    /// Public, because PrimePOS reads CultureUI too.
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        public Settings() => SettingsSaving += (_, _) =>
        {
            // Values still at their default are set once more, so the provider writes them too (Mono's
            // provider otherwise writes them empty, and "" is read back on the next start).
            foreach (SettingsPropertyValue value in PropertyValues) value.PropertyValue = value.PropertyValue;
        };

        /// <summary>UI language: "en", "ar", "fr" or "de".</summary>
        [UserScopedSetting, DefaultSettingValue("en")]
        public string CultureUI { get => (string)this[nameof(CultureUI)]; set => this[nameof(CultureUI)] = value; }

        /// <summary>How many months back the detail lists start; 0 shows every date.</summary>
        [UserScopedSetting, DefaultSettingValue("3")]
        public int PastDetailsMonths { get => (int)this[nameof(PastDetailsMonths)]; set => this[nameof(PastDetailsMonths)] = value; }

        /// <summary>The program version the database was last created or patched for.</summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Version { get => (string)this[nameof(Version)]; set => this[nameof(Version)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FtpName { get => (string)this[nameof(FtpName)]; set => this[nameof(FtpName)] = value; }

        /// <summary>A DevExpress HorzAlignment name for the captions of layout groups.</summary>
        [UserScopedSetting, DefaultSettingValue("Near")]
        public string LabelAlign { get => (string)this[nameof(LabelAlign)]; set => this[nameof(LabelAlign)] = value; }
    }
}
