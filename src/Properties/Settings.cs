using System.Configuration;

namespace SecVoice.Properties
{
    /// <summary>
    /// The user's settings, kept per user between starts; Save() writes them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings) Synchronized(new Settings());

        /// <summary>
        /// Sets every setting to its value once, since Mono's Save writes a setting that was never
        /// set as empty.
        /// </summary>
        private Settings()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
        }

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// UI language, "de" or "en"; read at the next start.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("de")]
        public string language
        {
            get { return (string) this["language"]; }
            set { this["language"] = value; }
        }

        /// <summary>
        /// Own number given by the server at registration.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int number
        {
            get { return (int) this["number"]; }
            set { this["number"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string username
        {
            get { return (string) this["username"]; }
            set { this["username"] = value; }
        }

        /// <summary>
        /// Session token given by the server at registration; identifies the user at login.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string token
        {
            get { return (string) this["token"]; }
            set { this["token"] = value; }
        }

        /// <summary>
        /// True until the first registration succeeded.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool firstRun
        {
            get { return (bool) this["firstRun"]; }
            set { this["firstRun"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool developerMode
        {
            get { return (bool) this["developerMode"]; }
            set { this["developerMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool runOnStartup
        {
            get { return (bool) this["runOnStartup"]; }
            set { this["runOnStartup"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool autoUpdate
        {
            get { return (bool) this["autoUpdate"]; }
            set { this["autoUpdate"] = value; }
        }

        /// <summary>
        /// Address of the server connected to at start; port 16550.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string serverAddress
        {
            get { return (string) this["serverAddress"]; }
            set { this["serverAddress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("NaN")]
        public string lastPhonebookUpdate
        {
            get { return (string) this["lastPhonebookUpdate"]; }
            set { this["lastPhonebookUpdate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("NaN")]
        public string lastCheckedForUpdate
        {
            get { return (string) this["lastCheckedForUpdate"]; }
            set { this["lastCheckedForUpdate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string build
        {
            get { return (string) this["build"]; }
            set { this["build"] = value; }
        }

        /// <summary>
        /// The phone book as last received from the server; the default holds no entry.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-8\"?><PhoneBook><!-- leer --></PhoneBook>")]
        public string phoneBook
        {
            get { return (string) this["phoneBook"]; }
            set { this["phoneBook"] = value; }
        }
    }
}
