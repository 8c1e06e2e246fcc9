namespace MBII_ItemEditor.Properties
{
    /// <summary>
    /// Settings - The user settings retained from the last run of this program.
    /// </summary>
    public sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Path of the item file that was open when the program last closed.
        /// </summary>
        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string LocationPath
        {
            get
            {
                return ((string)(this["LocationPath"]));
            }
            set
            {
                this["LocationPath"] = value;
            }
        }
    }
}
