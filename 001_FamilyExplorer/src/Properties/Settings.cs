using System.Configuration;

namespace FamilyExplorer.Properties
{
    /// <summary>
    /// The add-in's saved server settings, per user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        [DefaultSettingValue("192.168.1.100")]
        public string ServerIp
        {
            get => (string)this["ServerIp"];
            set => this["ServerIp"] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("9081")]
        public string ServerPort
        {
            get => (string)this["ServerPort"];
            set => this["ServerPort"] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("Lan")]
        public string ServerType
        {
            get => (string)this["ServerType"];
            set => this["ServerType"] = value;
        }
    }
}
