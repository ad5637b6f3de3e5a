/*
 * Exposes the API connection's timing settings through a single shared ApplicationSettingsBase
 * instance. Each property reads its value by name from the settings store. When the configuration
 * file leaves a setting out, the attribute's default is used.
 */
namespace Protractor.Shared.API.Properties {

    /// <summary>
    /// Timing settings of the API connection, read from the program's configuration file
    /// (applicationSettings section "Protractor.Shared.API.Properties.Settings").
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>Seconds a single API operation may take.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public long OperationTimeout {
            get {
                // The indexer returns object, so the stored value must already be a long,
                // converted from text such as "120".
                return ((long)(this["OperationTimeout"]));
            }
        }

        /// <summary>
        /// The default is one minute, written in TimeSpan's hh:mm:ss form.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:01:00")]
        public global::System.TimeSpan PingInterval {
            get {
                return ((global::System.TimeSpan)(this["PingInterval"]));
            }
        }

        /// <summary>
        /// The default is fifteen minutes. Application scope gives the property no setter, so it
        /// cannot be changed at run time.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:15:00")]
        public global::System.TimeSpan LicenseRefreshInterval {
            get {
                return ((global::System.TimeSpan)(this["LicenseRefreshInterval"]));
            }
        }
    }
}
