namespace RpsBrowser.Properties
{
    using System.Configuration;

    /// <summary>
    /// User-scoped settings: Tools > Options saves them and the next start applies them. The
    /// defaults are the ones that Options' "Reset all settings to defaults" sets.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default as an empty value, which the next
        /// start reads back; each setting is given its value before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool StartMaximized
        {
            get { return (bool)this["StartMaximized"]; }
            set { this["StartMaximized"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool StartCentered
        {
            get { return (bool)this["StartCentered"]; }
            set { this["StartCentered"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ToolbarVisible
        {
            get { return (bool)this["ToolbarVisible"]; }
            set { this["ToolbarVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool StatusBarVisible
        {
            get { return (bool)this["StatusBarVisible"]; }
            set { this["StatusBarVisible"] = value; }
        }

        /// <summary>The profile that the last session used; empty until one is chosen.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CurrentProfile
        {
            get { return (string)this["CurrentProfile"]; }
            set { this["CurrentProfile"] = value; }
        }

        /// <summary>Prompt, Description or Name: what heads the data view's columns.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("Name")]
        public string DataViewHeadings
        {
            get { return (string)this["DataViewHeadings"]; }
            set { this["DataViewHeadings"] = value; }
        }
    }
}
