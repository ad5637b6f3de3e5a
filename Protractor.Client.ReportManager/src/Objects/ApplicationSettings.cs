/*
 * Keeps one process-wide settings provider that reads an XML file. The static constructor resolves
 * the file path once, before the class is first used, and Provider returns that same shared
 * instance.
 */
namespace Protractor.Client.ReportManager.Objects
{
    using System.IO;
    using Common.Toolkit.Application;

    internal static class ApplicationSettings
    {
        #region Constants
        public const string SettingsApplicationLocale = "ApplicationLocale";
        #endregion

        #region Private Members
        private static volatile ApplicationSettingsXmlProvider _settingsProvider;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationSettings"/> class.
        /// </summary>
        static ApplicationSettings()
        {
            string providerFile = Properties.Settings.Default.ApplicationSettingsFile;
            // A relative setting is resolved against Program.ApplicationDataFolder, so a value
            // like settings.xml becomes a file inside that folder. A rooted path is used as given.
            if (!Path.IsPathRooted(providerFile))
            {
                providerFile = Path.Combine(Program.ApplicationDataFolder, Properties.Settings.Default.ApplicationSettingsFile);
            }

            _settingsProvider = new ApplicationSettingsXmlProvider(providerFile);
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Gets the application settings provider class for the current application culture.
        /// </summary>
        public static ApplicationSettingsProvider Provider
        {
            get
            {
                // The XML provider is returned as its base type, so callers see only the
                // ApplicationSettingsProvider members.
                return _settingsProvider;
            }
        }
        #endregion
    }
}
