/*
 * Helpers the launcher uses to bring a process window to the front, to query the product-version
 * web service, and to keep a local ClientInstallations.xml list in the application data folder in
 * line with the installation directories on disk. Both version queries build a URL from the
 * GetProductVersionURL setting, read the response as an XML fragment and deserialize a
 * ProductVersionResult. LoadClientInstallations prunes entries whose directory or Manifest.xml is
 * gone. UpdateClientInstallation and RemoveClientInstallation each load that pruned list, change
 * it and write it back through SaveClientInstallations, so the stored file is rewritten from the
 * current disk state on every change.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Protractor.Launcher.ShopManager.Helper
{
    internal static class LauncherHelper
    {
        /// <summary>
        /// Win32 show-window command values that can be passed as nCmdShow to ShowWindowAsync.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// A minimized window is restored first because SetForegroundWindow activates a window but
        /// does not restore it from the taskbar; ShowWindowAsync posts the restore without waiting
        /// for the target process to handle it.
        /// </summary>
        public static void BringProcessToForeground(System.Diagnostics.Process process)
        {
            IntPtr main_window_handle = process.MainWindowHandle;
            if (IsIconic(main_window_handle))
            {
                // Restore window placement
                ShowWindowAsync(main_window_handle, SW_RESTORE);
            }
            SetForegroundWindow(main_window_handle);
        }

        /// <summary>
        /// Queries the version service for the product named in settings and a given connection,
        /// and returns the parsed result plus the allowed client version range. Network errors from
        /// GetResponse and parse errors from Version propagate to the caller, since nothing here
        /// catches them.
        /// </summary>
        public static void GetVersionInformationForConnection(
            Guid connectionID,
            out Protractor.AutoUpdater.Shared.ProductVersionResult productVersionResult,
            out Version minimumClientVersion,
            out Version maximumClientVersion)
        {
            // Out parameters are passed by reference, so clearing them first means the caller sees
            // null for any value not yet reached when an exception is thrown.
            productVersionResult = null;
            minimumClientVersion = null;
            maximumClientVersion = null;

            // The URL template takes the URL-encoded product name as {0} and the connection id in
            // "N" format (32 hex digits, no hyphens) as {1}.
            HttpWebRequest http_web_request = WebRequest.Create(string.Format(
                Protractor.Launcher.ShopManager.Properties.Settings.Default.GetProductVersionURL,
                System.Web.HttpUtility.UrlEncode(Protractor.Launcher.ShopManager.Properties.Settings.Default.ProductName),
                System.Web.HttpUtility.UrlEncode(connectionID.ToString("N")))) as HttpWebRequest;
            // Lets the server send gzip- or deflate-compressed responses, which are decompressed
            // transparently before the XML reader sees them.
            http_web_request.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;
            WebResponse http_web_response = http_web_request.GetResponse();
            System.Xml.XmlReaderSettings xml_reader_settings = new System.Xml.XmlReaderSettings();
            // Fragment conformance lets the reader accept the response without requiring a full
            // document prolog.
            xml_reader_settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            xml_reader_settings.IgnoreWhitespace = false;
            System.Xml.XmlReader xml_reader = System.Xml.XmlReader.Create(
                http_web_response.GetResponseStream(),
                xml_reader_settings);
            productVersionResult = Protractor.AutoUpdater.Shared.ProductVersionResult.DeserializeXml(xml_reader);
            http_web_response.Close();
            // The result is rejected when it is null or when either bound is blank or whitespace
            // only, since those strings are parsed into Version objects below.
            if (((productVersionResult == null) ||
                (productVersionResult.ClientVersion.MinimumClientVersion.Trim().Length <= 0)) ||
                (productVersionResult.ClientVersion.MaximumClientVersion.Trim().Length <= 0))
            {
                throw new System.IO.IOException("Invalid product version result!");
            }

            minimumClientVersion = new Version(productVersionResult.ClientVersion.MinimumClientVersion);
            if ((minimumClientVersion.Build < 0) || (minimumClientVersion.Revision < 0))
            {
                throw new System.IO.IOException("Invalid minimum client version!");
            }

            // new Version throws on text that is not a valid version string, which also ends the
            // method with an exception.
            maximumClientVersion = new Version(productVersionResult.ClientVersion.MaximumClientVersion);
            if ((minimumClientVersion.Major < 0) || (minimumClientVersion.Minor < 0))
            {
                throw new System.IO.IOException("Invalid maximum client version!");
            }
        }

        /// <summary>
        /// Asks the same service about the launcher product itself and returns its highest
        /// available version, or null when the response is null or lists no versions.
        /// </summary>
        public static Protractor.AutoUpdater.Shared.ProductVersion GetVersionInformationForLauncher()
        {
            string get_product_version_url = Protractor.Launcher.ShopManager.Properties.Settings.Default.GetProductVersionURL;
            string product_name = System.Web.HttpUtility.UrlEncode(Protractor.Launcher.ShopManager.Properties.Settings.Default.ProductLauncherName);
            // The launcher query is not tied to a client connection, so the empty Guid fills the
            // connection-id slot of the URL.
            Guid connection_id = Guid.Empty;
            System.Net.HttpWebRequest http_web_request = WebRequest.Create(string.Format(get_product_version_url, product_name, System.Web.HttpUtility.UrlEncode(connection_id.ToString("N")))) as HttpWebRequest;
            http_web_request.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;
            System.Net.WebResponse http_web_response = http_web_request.GetResponse();
            System.Xml.XmlReaderSettings xml_reader_settings = new System.Xml.XmlReaderSettings();
            xml_reader_settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            xml_reader_settings.IgnoreWhitespace = false;
            System.Xml.XmlReader xml_reader = System.Xml.XmlReader.Create(
                http_web_response.GetResponseStream(),
                xml_reader_settings);
            Protractor.AutoUpdater.Shared.ProductVersionResult product_version_result =
                Protractor.AutoUpdater.Shared.ProductVersionResult.DeserializeXml(xml_reader);
            http_web_response.Close();
            if (product_version_result == null)
            {
                return null;
            }

            Protractor.AutoUpdater.Shared.ProductVersion latest_product_version = null;
            // A linear scan that keeps the greatest GetVersion(); on equal versions the first one
            // seen is kept. For example, the list 1.0, 2.1, 1.5 yields 2.1.
            foreach (Protractor.AutoUpdater.Shared.ProductVersion product_version in product_version_result.AvailableVersions.ItemCollection)
            {
                if (latest_product_version == null)
                {
                    latest_product_version = product_version;
                }
                else if (product_version.GetVersion() > latest_product_version.GetVersion())
                {
                    latest_product_version = product_version;
                }
            }

            return latest_product_version;
        }

        public static Protractor.AutoUpdater.Shared.ProductVersion GetPrepareAheadProductVerion(
            Protractor.AutoUpdater.Shared.ProductVersionResult productVersionResult,
            System.Version maximumClientVersion)
        {
            foreach (Protractor.AutoUpdater.Shared.ProductVersion product_version in productVersionResult.AvailableVersions.ItemCollection)
            {
                if (!(product_version.GetVersion() < maximumClientVersion) &&
                    Protractor.Common.Toolkit.Data.StringHelper.IsItemInList(
                    "Forced", product_version.Flag, ",", true))
                {
                    return product_version;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the stored installation list and keeps only entries whose directory still exists
        /// and holds a Manifest.xml. The pruned list is returned but not saved here.
        /// </summary>
        public static Protractor.AutoUpdater.Shared.ClientInstallations LoadClientInstallations()
        {
            Protractor.AutoUpdater.Shared.ClientInstallations client_installations = new Protractor.AutoUpdater.Shared.ClientInstallations();
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(Path.Combine(
                    Program.ApplicationDataFolder, "ClientInstallations.xml"), FileMode.Open, FileAccess.Read))
                {
                    // A missing, locked or malformed file throws before this assignment, so the
                    // empty instance created above is kept and the launcher starts with no known
                    // installations.
                    client_installations = Protractor.AutoUpdater.Shared.ClientInstallations.DeserializeXml(fs);
                }
            }
            catch (System.Exception)
            {
            }

            // Guards against the deserializer returning null instead of throwing.
            if (client_installations == null)
            {
                client_installations = new Protractor.AutoUpdater.Shared.ClientInstallations();
            }

            // Iterates backwards so that RemoveAt does not shift entries that have not been
            // visited yet.
            for (int index = client_installations.ItemCollection.Count - 1; index >= 0; index--)
            {
                Protractor.AutoUpdater.Shared.ClientInstallation client_installation = client_installations.ItemCollection[index];
                // Stored paths are relative to the application data folder.
                string installation_path = System.IO.Path.Combine(Program.ApplicationDataFolder, client_installation.Path);
                if (!System.IO.Directory.Exists(installation_path))
                {
                    client_installations.ItemCollection.RemoveAt(index);
                    continue;
                }

                if (!File.Exists(Path.Combine(installation_path, "Manifest.xml")))
                {
                    client_installations.ItemCollection.RemoveAt(index);
                    continue;
                }

                // Reset client's revoked property
                client_installation.Revoked = false;
            }

            return client_installations;
        }

        /// <summary>
        /// Writes the list sorted and indented, replacing any existing file because FileMode.Create
        /// truncates it. Any failure is swallowed and reported as false.
        /// </summary>
        public static bool SaveClientInstallations(Protractor.AutoUpdater.Shared.ClientInstallations clientInstallations)
        {
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(Path.Combine(
                    Program.ApplicationDataFolder, "ClientInstallations.xml"), FileMode.Create, FileAccess.Write))
                {
                    clientInstallations.Sort();
                    clientInstallations.SerializeXml(fs, true);
                }
                return true;
            }
            catch (System.Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Load, merge and save: the saved file also drops any entries that LoadClientInstallations
        /// pruned. Returns false for a null argument or when any step fails.
        /// </summary>
        public static bool UpdateClientInstallation(Protractor.AutoUpdater.Shared.ClientInstallation clientInstallation)
        {
            if (clientInstallation == null)
            {
                return false;
            }

            try
            {
                Protractor.AutoUpdater.Shared.ClientInstallations client_installations = LoadClientInstallations();
                client_installations.UpdateClientInstallation(clientInstallation);
                return SaveClientInstallations(client_installations);
            }
            catch (System.Exception)
            {
            }

            return false;
        }

        public static bool RemoveClientInstallation(Protractor.AutoUpdater.Shared.ClientInstallation clientInstallation)
        {
            try
            {
                // Delete installation directory
                try
                {
                    string installation_path = System.IO.Path.Combine(Program.ApplicationDataFolder, clientInstallation.Path);
                    if (Directory.Exists(installation_path))
                    {
                        Directory.Delete(installation_path, true);
                    }
                }
                catch (System.Exception)
                {
                }

                // Update client installations file
                Protractor.AutoUpdater.Shared.ClientInstallations client_installations = LoadClientInstallations();
                // Matching is case-insensitive and removes every entry with the same path, not
                // just the first one.
                for (int index = client_installations.ItemCollection.Count - 1; index >= 0; index--)
                {
                    if (String.Compare(client_installations.ItemCollection[index].Path, clientInstallation.Path, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        client_installations.ItemCollection.RemoveAt(index);
                    }
                }
                SaveClientInstallations(client_installations);

                return true;
            }
            catch (System.Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Returns the full path of the installation that ClientInstallations picks as the best
        /// reference for targetVersion, or an empty string when it picks none.
        /// </summary>
        public static string GetReferencePath(
            Protractor.AutoUpdater.Shared.ClientInstallations clientInstallations,
            System.Version targetVersion)
        {
            string package_reference_path = string.Empty;
            Protractor.AutoUpdater.Shared.ClientInstallation reference_installation = clientInstallations.GetBestReferenceInstallation(targetVersion);
            if (reference_installation != null)
            {
                package_reference_path = Path.Combine(Program.ApplicationDataFolder, reference_installation.Path);
            }
            return package_reference_path;
        }
    }
}
