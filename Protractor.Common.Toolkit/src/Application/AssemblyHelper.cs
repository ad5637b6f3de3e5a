using System;
using System.Reflection;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Helper class containing code that retrieves information about the current or a given <see cref="Assembly"/>.
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// Retrieves the title attribute of the current <see cref="Assembly"/>, if set.
        /// </summary>
        /// <returns>The title attribute as <see cref="string"/>, if set, otherwise an empty string strign object.</returns>
        public static string GetAssemblyTitle()
        {
            // GetCallingAssembly resolves to the assembly of the code that called this overload,
            // not this library, so the title belongs to the caller.
            return AssemblyHelper.GetAssemblyTitle(System.Reflection.Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// Retrieves the title attribute of the provided <see cref="Assembly"/>, if set.
        /// </summary>
        /// <param name="assembly">The <see cref="Assembly"/> to retrieve the attribute of.</param>
        /// <returns>The title attribute as <see cref="string"/>, if set, otherwise an empty string strign object.</returns>
        public static string GetAssemblyTitle(Assembly assembly)
        {
            // The first AssemblyTitleAttribute found wins; an assembly without one yields an empty
            // string, never null.
            foreach (object attribute in assembly.GetCustomAttributes(true))
            {
                if (attribute is AssemblyTitleAttribute)
                {
                    return ((AssemblyTitleAttribute)attribute).Title;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Retrieves the version attribute of the current <see cref="Assembly"/>, if set.
        /// </summary>
        /// <returns>The version attribute as <see cref="Version"/> object if set, otherwise a default <see cref="Version"/> object.</returns>
        public static Version GetAssemblyVersion()
        {
            return AssemblyHelper.GetAssemblyVersion(System.Reflection.Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// Retrieves the version attribute of the provided <see cref="Assembly"/>, if set.
        /// </summary>
        /// <param name="assembly">The <see cref="Assembly"/> to retrieve the attribute of.</param>
        /// <returns>The version attribute as <see cref="Version"/> object if set, otherwise a default <see cref="Version"/> object.</returns>
        public static Version GetAssemblyVersion(Assembly assembly)
        {
            foreach (object attribute in assembly.GetCustomAttributes(true))
            {
                if (attribute is AssemblyFileVersionAttribute)
                {
                    // This reads the file version, not the assembly version. The string must parse
                    // as a Version, so a single component or a non-numeric part throws here
                    // instead of falling back.
                    return new Version(((AssemblyFileVersionAttribute)attribute).Version);
                }
            }

            // The fallback is version 0.0.
            return new Version();
        }

        /// <summary>
        /// Retrieves the location of the current <see cref="Assembly"/>, if set.
        /// </summary>
        /// <returns>The location.</returns>
        public static string GetAssemblyLocation()
        {
            // Location is empty for an assembly loaded from a byte array.
            return System.Reflection.Assembly.GetCallingAssembly().Location;
        }
    }
}
