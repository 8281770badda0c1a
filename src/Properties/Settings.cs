/*
 * Per-user settings: each property reads and writes ApplicationSettingsBase's store under a key
 * equal to its own name. Whenever no saved value exists, the DefaultSettingValue string is
 * converted to the property's type. Changed values stay in memory until the base class's Save
 * writes them out.
 */
namespace PF2_PCApp.Properties
{
    /// <summary>
    /// The graph choices that Form1 restores on load and saves on close, kept per user.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// One instance for the whole program; Synchronized wraps it so that reads and writes from
        /// different threads are serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// User scope is what lets this value be changed and saved at run time, since
        /// application-scoped settings are read-only; "True" is parsed as a bool on first read.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool show_6cyc
        {
            // The indexer key must equal the property name, or the base class finds no such
            // setting and throws; the cast holds because the setting's type comes from this
            // declaration.
            get { return (bool)this["show_6cyc"]; }
            set { this["show_6cyc"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool show_30cyc
        {
            get { return (bool)this["show_30cyc"]; }
            set { this["show_30cyc"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool show_alarm
        {
            get { return (bool)this["show_alarm"]; }
            set { this["show_alarm"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool show_power
        {
            get { return (bool)this["show_power"]; }
            set { this["show_power"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool show_flow
        {
            get { return (bool)this["show_flow"]; }
            set { this["show_flow"] = value; }
        }

        /// <summary>
        /// Unlike the five show flags, y-axis zoom starts off for a user with no saved settings.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool allow_y_zoom
        {
            get { return (bool)this["allow_y_zoom"]; }
            set { this["allow_y_zoom"] = value; }
        }

        /// <summary>
        /// The default flow unit is kept as display text, the same wording the chart puts after
        /// "Flow, " in its series label.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("Pints per Hour")]
        public string flow_choice
        {
            get { return (string)this["flow_choice"]; }
            set { this["flow_choice"] = value; }
        }
    }
}
