/*
 * Per-user application settings, with one synchronized shared instance and typed properties over
 * the base class's indexer.
 */
using System.Configuration;
namespace ObsaTra.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a wrapper whose settings access is serialized across threads.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        public string AppVariant
        {
            get { return (string)this["AppVariant"]; }
            set { this["AppVariant"] = value; }
        }

        /// <summary>
        /// Reads as 0 until another value is stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LoginState
        {
            get { return (int)this["LoginState"]; }
            set { this["LoginState"] = value; }
        }
    }
}
