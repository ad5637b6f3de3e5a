/*
 * Copies values from a configuration file opened for an assembly path onto a SettingsBase object,
 * overriding what it held. Settings marked as connection strings are looked up by
 * "FullTypeName.PropertyName" in the file's connection strings. Other settings come from the
 * applicationSettings section named after the settings type, with each value converted to the
 * property's type. Any failure, whether for the whole file or for one setting, is swallowed, so
 * anything that cannot be read keeps its earlier value.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Helper class to attach a settings object from a side-by-side configuration file.
    /// </summary>
    public static class ConfigurationHelper
    {
        /// <summary>
        /// Updates a settings object from a local configuration file.
        /// </summary>
        /// <param name="settings">The settings object to override with local configuration.</param>
        public static void UpdateSettingsFromLocalConfig(SettingsBase settings)
        {
            // The assembly used is the one that called this overload, not this toolkit.
            ConfigurationHelper.UpdateSettingsFromLocalConfig(settings, System.Reflection.Assembly.GetCallingAssembly().Location);
        }

        /// <summary>
        /// Updates a settings object from a local configuration file.
        /// </summary>
        /// <param name="settings">The settings object to override with local configuration.</param>
        /// <param name="assemblyPath">Path to the assembly whose settings are to be updated.</param>
        public static void UpdateSettingsFromLocalConfig(SettingsBase settings, string assemblyPath)
        {
            try
            {
                string settingsClassName = settings.GetType().FullName;
                string settingsSectionPath = string.Format("applicationSettings/{0}", settingsClassName);
                // OpenExeConfiguration reads the file named by the assembly path plus ".config";
                // when that file is absent, HasFile is false and nothing changes.
                System.Configuration.Configuration sideBySideConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(assemblyPath);

                if (sideBySideConfig.HasFile)
                {
                    // A missing section yields null, and connection strings are still applied in
                    // that case; a section of another type makes the cast throw, which the outer
                    // catch absorbs.
                    var userSection = (ClientSettingsSection)(sideBySideConfig.GetSection(settingsSectionPath));

                    foreach (SettingsProperty setting in settings.Properties)
                    {
                        // Failures are caught per setting, so one bad value skips only that
                        // setting.
                        try
                        {
                            bool connectionStringSetting = false;

                            foreach (var attribute in setting.Attributes.Values)
                            {
                                if ((attribute is SpecialSettingAttribute) && (((SpecialSettingAttribute)attribute).SpecialSetting == SpecialSetting.ConnectionString))
                                {
                                    connectionStringSetting = true;
                                    break;
                                }
                            }

                            if (connectionStringSetting == true)
                            {
                                // For example, type "App.Settings" and property "Db" give the name
                                // "App.Settings.Db".
                                string connectionStringName = string.Format("{0}.{1}", settingsClassName, setting.Name);
                                ConnectionStringSettings connectionStringSettings = sideBySideConfig.ConnectionStrings.ConnectionStrings[connectionStringName];

                                if (connectionStringSettings != null)
                                {
                                    settings[setting.Name] = connectionStringSettings.ConnectionString;
                                }
                            }
                            else if (userSection != null)
                            {
                                SettingElement settingElement = userSection.Settings.Get(setting.Name);

                                if (settingElement != null)
                                {
                                    // The raw XML text is converted, so "30" for an int property
                                    // becomes 30; a type that cannot be converted from a string
                                    // throws, and that setting is skipped.
                                    settings[setting.Name] = Convert.ChangeType(settingElement.Value.ValueXml.InnerText, setting.PropertyType);
                                }
                            }
                        }
                        catch
                        {
                            //ignore
                        }
                    }
                }
            }
            catch
            {
                //ignore
            }
        }
    }
}
