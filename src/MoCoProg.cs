/*
 * Keeps the plug-in's per-user choices of temperature, wind speed and length units and of language
 * through ApplicationSettingsBase, reached through the single synchronized instance in Default.
 * Until a value is set, each property returns its DefaultSettingValue text converted to the enum,
 * such as "Cel" to TempUnit.Cel; a set value stays in memory until Save is called on Default.
 */
using System.Configuration;

namespace Sydera.MoCoPlugin2
{
    /// <summary>The plug-in's user settings: the units and the language chosen in the menus.</summary>
    internal sealed class MoCoProg : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a thread-safe SettingsBase wrapper, so the cast back to MoCoProg is
        /// needed.
        /// </summary>
        public static MoCoProg Default { get; } = (MoCoProg)Synchronized(new MoCoProg());

        [UserScopedSetting]
        [DefaultSettingValue("Cel")]
        public TempUnit tempUnit
        {
            // The indexer key must equal the property name, which nameof keeps in step when the
            // property is renamed.
            get { return (TempUnit)this[nameof(tempUnit)]; }
            set { this[nameof(tempUnit)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Ms")]
        public WindUnit speedUnit
        {
            get { return (WindUnit)this[nameof(speedUnit)]; }
            set { this[nameof(speedUnit)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Mm")]
        public LengthUnit lengthUnit
        {
            get { return (LengthUnit)this[nameof(lengthUnit)]; }
            set { this[nameof(lengthUnit)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("English")]
        public Language languageUnit
        {
            get { return (Language)this[nameof(languageUnit)]; }
            set { this[nameof(languageUnit)] = value; }
        }
    }
}
