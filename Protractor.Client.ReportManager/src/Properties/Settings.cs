/*
 * Exposes the report manager's read-only application settings through one shared instance. Each
 * property reads its value by key from the ApplicationSettingsBase indexer and casts it to the
 * property's type. When the configuration file gives no value, the DefaultSettingValue attribute
 * supplies it. These application-scoped settings have no setters, so their values change only by
 * editing the configuration file.
 */
namespace Protractor.Client.ReportManager.Properties {

    /// <summary>
    /// The report manager's application settings, read from its configuration file
    /// (applicationSettings section "Protractor.Client.ReportManager.Properties.Settings").
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the instance so that calls from several threads are serialized. The
        /// static initializer builds it once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every caller shares this single wrapped instance, and it cannot be replaced.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Protractor/ReportManager")]
        public string ApplicationDataRoot {
            get {
                // The indexer returns object, so each getter casts. The indexer key must match the
                // property name exactly, or the lookup fails at run time.
                return ((string)(this["ApplicationDataRoot"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ApplicationSettings.xml")]
        public string ApplicationSettingsFile {
            get {
                // Holds a bare file name with no directory. The code that combines it with a
                // folder is elsewhere.
                return ((string)(this["ApplicationSettingsFile"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Connection.xml")]
        public string ConnectionFile {
            get {
                return ((string)(this["ConnectionFile"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Protractor")]
        public string EventLogName {
            get {
                return ((string)(this["EventLogName"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Protractor Report Manager")]
        public string EventLogSource {
            get {
                return ((string)(this["EventLogSource"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8088/help/index.htm")]
        public string HelpURL {
            get {
                return ((string)(this["HelpURL"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int IntervalBeforeWaitDialog {
            get {
                // The settings system converts the default text "500" to the int 500 from the
                // property type, so the unboxing cast here succeeds. A configured value that is
                // not an integer fails when the setting is loaded.
                return ((int)(this["IntervalBeforeWaitDialog"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MyReports")]
        public string MyReportsFolder {
            get {
                return ((string)(this["MyReportsFolder"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Software\\Protractor\\ReportManager")]
        public string PersistentFormStateRegistryKey {
            get {
                // In the attribute, the doubled backslashes are C# escapes. The stored path is
                // Software\Protractor\ReportManager, with single backslashes.
                return ((string)(this["PersistentFormStateRegistryKey"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PrinterConfigurations.xml")]
        public string PrinterConfigurationsFile {
            get {
                return ((string)(this["PrinterConfigurationsFile"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-US")]
        public string SupportedLocales {
            get {
                // Returned as one string, not a list; any splitting into separate locales is left
                // to callers.
                return ((string)(this["SupportedLocales"]));
            }
        }
    }
}
