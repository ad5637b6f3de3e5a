/*
 * Runs a product update and checks local installations against their manifests. Update downloads
 * the manifest for a product and version from the GetManifestURL setting, resolves the target and
 * reference paths, logs the manifest contents, creates the target directory, and then hands the
 * manifest, paths and logger either to a modal UpdateProgressForm or directly to a ProductUpdater.
 * Success is read from the ReturnCode that either of them leaves. Verify loads a directory's
 * Manifest.xml through GetProductManifest and lets ProductUpdater.VerifyInstallation report any
 * invalid packages or files.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.IO;
using System.Net;
using System.Xml;
using System.Security.Cryptography;
using Protractor.Common;
using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Application;
using Protractor.Common.Toolkit.Security;
using Protractor.AutoUpdater.Shared;
using Protractor.Launcher.ShopManager.Updater;

namespace Protractor.Launcher.ShopManager.Helper
{
    internal class UpdateHelper
    {
        public static bool Update(
            string product,
            string version,
            string targetPath,
            string referencePath,
            FileLogger logger,
            bool showUI)
        {
            // With no logger supplied, a timestamped log such as Update-20240101_093000.log is
            // opened in the application data folder; the folder is created first so that the log
            // file can be opened on a fresh machine.
            if (logger == null)
            {
                Directory.CreateDirectory(Program.ApplicationDataFolder);
                logger = new Protractor.Common.Toolkit.Application.FileLogger(
                Path.Combine(Program.ApplicationDataFolder, string.Format(
                "Update-{0}.log", DateTime.Now.ToString("yyyyMMdd_HHmmss"))), true, "", true);
            }

            DateTime start_time = DateTime.Now;

            logger.WriteLine("Update started on {0}...", start_time.ToString("yyyy-MM-dd HH:mm:ss"));
            logger.WriteLine();
            logger.WriteLine("Product: {0}", product);
            logger.WriteLine("Version: {0}", version);
            logger.WriteLine("Reference Path: {0}", referencePath);
            logger.WriteLine("Target Path: {0}", targetPath);
            logger.WriteLine();
            logger.Flush();

            // This check runs after the header is written, so even a call with a missing product
            // or version leaves a log entry.
            if (String.IsNullOrEmpty(product) || String.IsNullOrEmpty(version))
            {
                const string error_message = "Invalid product/version to update!";
                logger.WriteLine("Error: {0}", error_message);
                logger.Flush();
                return false;
            }

            // Get update package manifest
            PackageManifest update_manifest = null;
            try
            {
                // Product and version fill {0} and {1} of the manifest URL template.
                HttpWebRequest http_web_request = WebRequest.Create(string.Format(
                    Protractor.Launcher.ShopManager.Properties.Settings.Default.GetManifestURL,
                    product, version)) as HttpWebRequest;
                http_web_request.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;
                WebResponse http_web_response = http_web_request.GetResponse();
                System.Xml.XmlReaderSettings xml_reader_settings = new System.Xml.XmlReaderSettings();
                xml_reader_settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
                xml_reader_settings.IgnoreWhitespace = false;
                System.Xml.XmlReader xml_reader = System.Xml.XmlReader.Create(
                    http_web_response.GetResponseStream(),
                    xml_reader_settings);
                update_manifest = PackageManifest.DeserializeXml(xml_reader);
                http_web_response.Close();
                // A null manifest is turned into an exception so that it takes the same logged
                // failure path as network and parse errors.
                if (update_manifest == null)
                {
                    throw new System.IO.IOException("No update manifest!");
                }
            }
            catch (System.Exception exception)
            {
                const string error_message = "Invalid update manifest!";
                logger.WriteLine("Error: {0}", error_message);
                logger.WriteLine("Exception: {0}\n{1}\n", exception.Message, exception.StackTrace);
                logger.Flush();
                return false;
            }

            // Validate directories
            if (string.IsNullOrEmpty(targetPath))
            {
                string error_message = "Invalid target path to update!";
                logger.WriteLine("Error: {0}", error_message);
                logger.Flush();
                return false;
            }

            // Relative paths are resolved against the current working directory: for example
            // "Client" becomes C:\App\Client when the process runs in C:\App. An empty reference
            // path is left unchanged.
            if ((!string.IsNullOrEmpty(referencePath)) && (!Path.IsPathRooted(referencePath)))
            {
                referencePath = Path.GetFullPath(referencePath);
            }

            if ((!string.IsNullOrEmpty(targetPath)) && (!Path.IsPathRooted(targetPath)))
            {
                targetPath = Path.GetFullPath(targetPath);
            }

            logger.WriteLine("Manifest");
            logger.WriteLine("========");
            logger.WriteLine("ID: {0}", update_manifest.ID.ToString("D"));
            logger.WriteLine("Version: {0}", update_manifest.Version);
            logger.WriteLine();
            if (update_manifest.DownloadUrls.ItemCollection.Count > 0)
            {
                foreach (string url in update_manifest.DownloadUrls.ItemCollection)
                {
                    logger.WriteLine("URL: {0}", url);
                }
                logger.WriteLine();
            }
            // Logs every package with its hash and each file's combined path and hash, so a failed
            // update can be compared against the manifest it used.
            foreach (Package package in update_manifest.Packages.ItemCollection)
            {
                logger.WriteLine("Package: {0} ({1})", package.Name, package.FileHash);
                foreach (PackageFile package_file in package.Files.ItemCollection)
                {
                    logger.WriteLine("Package File: {0} ({1})", package_file.FilePath, package_file.FileHash);
                }
                logger.WriteLine();
            }
            logger.Flush();

            // Create target installation directory
            try
            {
                // CreateDirectory also creates any missing parent directories; a failure here ends
                // the update before anything is downloaded.
                if (!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath);
                }
            }
            catch (System.Exception exception)
            {
                string error_message = "Unable to create target directory!";
                logger.WriteLine("Error: {0}", error_message);
                logger.WriteLine("Exception: {0}\n{1}\n", exception.Message, exception.StackTrace);
                logger.Flush();
                return false;
            }

            bool successful = false;
            if (showUI)
            {
                // Every field the updater needs is set before ShowDialog. The outcome is read only
                // after the modal dialog closes.
                UpdateProgressForm update_progress_form = new UpdateProgressForm();
                update_progress_form.Manifest = update_manifest;
                update_progress_form.ReferencePath = referencePath;
                update_progress_form.TargetPath = targetPath;
                update_progress_form.Logger = logger;
                update_progress_form.ShowDialog();
                if (update_progress_form.ReturnCode == ReturnCodes.OK)
                {
                    successful = true;
                }
            }
            else
            {
                // In headless mode the updater runs on the calling thread with no progress form,
                // and ReturnCode is read once Update returns.
                ProductUpdater product_updater = new ProductUpdater();
                product_updater.ProgressForm = null;
                product_updater.Manifest = update_manifest;
                product_updater.ReferencePath = referencePath;
                product_updater.TargetPath = targetPath;
                product_updater.Logger = logger;
                product_updater.Update();
                if (product_updater.ReturnCode == ReturnCodes.OK)
                {
                    successful = true;
                }
            }

            DateTime end_time = DateTime.Now;
            TimeSpan elapsed_time = (end_time - start_time);
            // Drops the sub-second part, so 1 minute 5.7 seconds is logged as 00:01:05.
            elapsed_time = new TimeSpan(elapsed_time.Days, elapsed_time.Hours, elapsed_time.Minutes, elapsed_time.Seconds);

            // Write end time
            if (logger != null)
            {
                logger.WriteLine("Update finished on {0}...", end_time.ToString("yyyy-MM-dd HH:mm:ss"));
                logger.WriteLine("Update elapsed {0}...", elapsed_time.ToString());
                logger.Flush();
            }

            // The logger is disposed here whether it was created above or passed in by the caller,
            // so a caller must not write to it after this call.
            try
            {
                if (logger != null)
                {
                    logger.Dispose();
                }
            }
            catch (System.Exception)
            {
            }

            return successful;
        }

        /// <summary>
        /// Returns false when the directory has no readable manifest, or when verification reports
        /// at least one invalid package or package file.
        /// </summary>
        public static bool Verify(string productDirectory)
        {
            PackageManifest manifest = UpdateHelper.GetProductManifest(productDirectory);
            if (manifest == null)
            {
                return false;
            }

            Protractor.Launcher.ShopManager.Updater.ProductUpdater product_updater = new ProductUpdater();
            product_updater.Manifest = manifest;
            Packages invalid_packages = new Packages();
            PackageFiles invalid_package_files = new PackageFiles();
            product_updater.VerifyInstallation(productDirectory, string.Empty, out invalid_packages, out invalid_package_files);
            if (((invalid_packages != null) && (invalid_packages.ItemCollection.Count > 0)) ||
                ((invalid_package_files != null) && (invalid_package_files.ItemCollection.Count > 0)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the parsed Manifest.xml from the directory, or null when the file is absent or
        /// cannot be opened or parsed, because every exception is swallowed.
        /// </summary>
        public static PackageManifest GetProductManifest(string productDirectory)
        {
            try
            {
                string manifest_file_name = Path.Combine(productDirectory, "Manifest.xml");
                if (!System.IO.File.Exists(manifest_file_name))
                {
                    return null;
                }

                using (System.IO.FileStream fs = new System.IO.FileStream(
                    manifest_file_name, FileMode.Open, FileAccess.Read))
                {
                    return PackageManifest.DeserializeXml(fs);
                }
            }
            catch (System.Exception)
            {
            }

            return null;
        }
    }
}
