using System;
using System.IO;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Helper class for file functions including shortcut manipulation.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Deletes a file without throwing exceptions.
        /// </summary>
        /// <param name="filePath">The path of the file to delete</param>
        public static void SafeDeleteFile(string filePath)
        {
            try
            {
                // Deleting a file that does not exist does not throw; all other errors, such as a
                // locked file or an invalid path, are ignored.
                File.Delete(filePath);
            }
            catch
            {
                // Do Nothing
            }
        }

        /// <summary>
        /// Create an Windows shell shortcut using Interop class.
        /// </summary>
        /// <param name="shortcutPath">Path to the shortcut to be created.</param>
        /// <param name="target">Path to the shortcut target file.</param>
        /// <param name="arguments">Startup arguments for the shortcut.</param>
        /// <param name="workingDirectory">The working directory for the shortcut.</param>
        /// <param name="description">The shortcut description.</param>
        public static void CreateShortcut(string shortcutPath, string target, string arguments, string workingDirectory, string description)
        {
            CreateShortcut(shortcutPath, target, arguments, workingDirectory, description, null);
        }

        /// <summary>
        /// Create an Windows shell shortcut using Interop class.
        /// </summary>
        /// <param name="shortcutPath">Path to the shortcut to be created.</param>
        /// <param name="target">Path to the shortcut target file.</param>
        /// <param name="arguments">Startup arguments for the shortcut.</param>
        /// <param name="workingDirectory">The working directory for the shortcut.</param>
        /// <param name="description">The shortcut description.</param>
        /// <param name="iconPath">Path to the custom Icon file to be assigned to the shortcut.</param>
        public static void CreateShortcut(string shortcutPath, string target, string arguments, string workingDirectory, string description, string iconPath)
        {
            // Only the target is required; null arguments, working directory and description
            // become empty strings.
            if (string.IsNullOrEmpty(target))
            {
                throw new ArgumentException("Invalid shortcut target!");
            }

            if (arguments == null)
            {
                arguments = string.Empty;
            }

            if (workingDirectory == null)
            {
                workingDirectory = string.Empty;
            }

            if (description == null)
            {
                description = string.Empty;
            }

            using (ShellShortcut shortcut = new ShellShortcut(shortcutPath))
            {
                shortcut.Path = target;
                shortcut.Arguments = arguments;
                shortcut.WorkingDirectory = workingDirectory;
                shortcut.Description = description;

                // Without an icon path, IconPath is left untouched.
                if (!string.IsNullOrEmpty(iconPath))
                {
                    shortcut.IconPath = iconPath;
                }

                shortcut.Save();
            }
        }

        /// <summary>
        /// Converts the given decorated file name to a normalized relative location.
        /// </summary>
        /// <param name="absolutePath">The file name to convert</param>
        /// <param name="relativeTo">Path from which to get a relative location</param>
        /// <returns>The normalized location</returns>
        public static string GetRelativePath(string absolutePath, string relativeTo)
        {
            // The file name is split off first so only directories are compared.
            string fileName = Path.GetFileName(absolutePath);
            absolutePath = Path.GetDirectoryName(absolutePath);

            // Segments are compared with ordinal, case-sensitive equality, so "C:" and "c:" count
            // as different.
            string[] absoluteDirectories = absolutePath.Split(Path.DirectorySeparatorChar);
            string[] relativeDirectories = relativeTo.Split(Path.DirectorySeparatorChar);

            // The comparison stops at the shorter list or at the first mismatch.
            int length = absoluteDirectories.Length < relativeDirectories.Length ? absoluteDirectories.Length : relativeDirectories.Length;

            int lastCommonRoot = -1;
            int index;

            for (index = 0; index < length; index++)
            {
                if (absoluteDirectories[index] == relativeDirectories[index])
                {
                    lastCommonRoot = index;
                }
                else
                {
                    break;
                }
            }

            // With no shared first segment, such as on different drives, no relative path exists.
            if (lastCommonRoot == -1)
            {
                throw new ArgumentException("Paths do not have a common base!");
            }

            System.Text.StringBuilder relativePath = new System.Text.StringBuilder();

            // One ".." is emitted for each remaining directory of relativeTo; empty segments add
            // none.
            for (index = lastCommonRoot + 1; index < relativeDirectories.Length; index++)
            {
                if (relativeDirectories[index].Length > 0)
                {
                    relativePath.Append(".." + Path.DirectorySeparatorChar);
                }
            }

            // For example, absolutePath "C:\a\b\f.txt" and relativeTo "C:\a\c\d" share "C:\a",
            // which gives "..\..\" above, then "b\" here and "f.txt" below: "..\..\b\f.txt".
            for (index = lastCommonRoot + 1; index < absoluteDirectories.Length; index++)
            {
                relativePath.Append(absoluteDirectories[index] + Path.DirectorySeparatorChar);
            }

            if ((fileName != null) && (fileName != string.Empty))
                relativePath.Append(fileName);

            return relativePath.ToString();
        }
    }
}
