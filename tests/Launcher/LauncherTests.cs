using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using Protractor.AutoUpdater.Shared;
using Protractor.Launcher.ShopManager;
using Protractor.Launcher.ShopManager.Helper;
using Protractor.Launcher.ShopManager.Updater;
using Protractor.Shared20.Management;
using Protractor.Tests.ReportManager;
using Xunit;
using LauncherForm = Protractor.Launcher.ShopManager.Launcher;
using Settings = Protractor.Launcher.ShopManager.Properties.Settings;

namespace Protractor.Tests.ShopManagerLauncher
{
    /// <summary>
    /// Starts the update server stand-in (stubs/UpdateServer) on a port of its own and points the
    /// launcher's settings at it.
    /// </summary>
    public sealed class UpdateServerFixture : IDisposable
    {
        public static readonly string ServerFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "UpdateServer", "bin", "Debug"));
        private readonly Process _server;

        public UpdateServerFixture()
        {
            // The port must match the two settings URLs below. The output is redirected and read
            // asynchronously so the server's per-request log lines never fill the pipe and stall
            // it.
            _server = Process.Start(new ProcessStartInfo(Path.Combine(ServerFolder, "UpdateServer.exe"), "--port 8197") { UseShellExecute = false, RedirectStandardOutput = true });
            _server.BeginOutputReadLine();
            // The launcher fills {0} with the product and {1} with the connection ID or the
            // version; Manifest below does the same.
            Settings.Default["GetProductVersionURL"] = "http://127.0.0.1:8197/ShopManager/1.0/GetProductVersion.ashx?product={0}&connectionid={1}";
            Settings.Default["GetManifestURL"] = "http://127.0.0.1:8197/ShopManager/1.0/GetUpdateManifest.ashx?product={0}&version={1}";
            // Polls at most 100 times, 100 ms apart, which is about ten seconds. If the server
            // never answers, the loop just ends, and the tests fail later instead of the fixture
            // throwing.
            for (int i = 0; i < 100 && !Answers(); i++)
                Thread.Sleep(100);
        }

        public static PackageManifest Manifest(string version)
        {
            using (WebClient client = new WebClient())
                return PackageManifest.DeserializeXml(client.DownloadString(string.Format(Settings.Default.GetManifestURL, "ShopManager", version)));
        }

        private static bool Answers()
        {
            // Any exception counts as not answering, including a refused connection while the
            // server is still starting.
            try { return Manifest("1.0.0.0") != null; } catch { return false; }
        }

        public void Dispose()
        {
            _server.Kill();
        }
    }

    // The launcher test opens windows: run under xvfb-run.
    public class LauncherTests : IClassFixture<UpdateServerFixture>
    {
        [Fact]
        public void InstallThenUpdatePutsTheServedFilesInTheVersionFolders()
        {
            string data = NewDataFolder();
            // The folder is deleted again right away, so the first install starts with no
            // application data folder on disk.
            Directory.Delete(data);
            Assert.True(UpdateHelper.Update("ShopManager", "1.0.0.0", Path.Combine(data, "1.0.0.0"), string.Empty, null, false));
            Assert.True(UpdateHelper.Update("ShopManager", "1.1.0.0", Path.Combine(data, "1.1.0.0"), Path.Combine(data, "1.0.0.0"), null, false));

            foreach (string version in new[] { "1.0.0.0", "1.1.0.0" })
            {
                string folder = Path.Combine(data, version);
                // Every file in the installed version's stored manifest must hash to its manifest
                // value. Sha256 gives upper-case hex, so the comparison ignores case.
                foreach (PackageFile file in UpdateHelper.GetProductManifest(folder).Packages.ItemList.SelectMany(p => p.Files.ItemList))
                    Assert.Equal(file.FileHash, Sha256(Path.Combine(folder, file.FilePath)), StringComparer.OrdinalIgnoreCase);
                // Comparing ReadMe.txt with the server's source proves that each version's content
                // was unpacked into its own folder.
                Assert.Equal(File.ReadAllText(Path.Combine(UpdateServerFixture.ServerFolder, "Data", "ShopManager", version, "ReadMe.txt")), File.ReadAllText(Path.Combine(folder, "ReadMe.txt")));
            }

            Assert.True(UpdateHelper.Verify(Path.Combine(data, "1.1.0.0")));
            // Appending to one installed file must make Verify fail, which shows that it rechecks
            // file contents.
            File.AppendAllText(Path.Combine(data, "1.1.0.0", "ReadMe.txt"), "changed");
            Assert.False(UpdateHelper.Verify(Path.Combine(data, "1.1.0.0")));
        }

        [Fact]
        public void PackageNotMatchingItsManifestHashIsRefused()
        {
            string target = Path.Combine(NewDataFolder(), "1.0.0.0");
            PackageManifest manifest = UpdateServerFixture.Manifest("1.0.0.0");
            // Index 1 is the second package in the served order, Content, which holds ReadMe.txt.
            // The replacement is 64 characters long, the length of a SHA-256 hash in hex.
            manifest.Packages.ItemCollection[1].FileHash = new string('0', 64);

            ProductUpdater updater = new ProductUpdater { Manifest = manifest, TargetPath = target };
            updater.Update();

            Assert.Equal(ReturnCodes.DownloadError, updater.ReturnCode);
            // No ReadMe.txt means the refused package was not unpacked.
            Assert.False(File.Exists(Path.Combine(target, "ReadMe.txt")));
        }

        [Fact]
        public void GetBestVersionPicksTheHighestVersionFromMinimumBelowMaximum()
        {
            ProductVersions versions = new ProductVersions();
            foreach (string version in new[] { "1.2.0.0", "1.0.0.0", "1.1.5.0", "2.0.0.0" })
                versions.ItemCollection.Add(new ProductVersion { Version = version });

            Assert.Equal("1.1.5.0", versions.GetBestVersion(new Version(1, 0, 0, 0), new Version(1, 2, 0, 0)).Version);
            Assert.Null(versions.GetBestVersion(new Version(1, 3, 0, 0), new Version(2, 0, 0, 0)));
        }

        [Fact]
        public void LauncherWithCertStartsTheClientFromTheInstallation()
        {
            string data = NewDataFolder();
            string cert = Path.Combine(data, "Shop.xml");
            // The ConnectionID in this file must equal the GUID looked up after the dialog closes.
            File.WriteAllText(cert, "<ConnectionCertificate><ConnectionID>11111111-1111-1111-1111-111111111111</ConnectionID><Name>Shop</Name></ConnectionCertificate>");
            Process client = null;
            UiThread.Run(() =>
            {
                using (LauncherCentralForm mainForm = new LauncherCentralForm())
                {
                    mainForm.BeginOperation("Launching...");
                    // ShowDialog blocks until the launcher window closes. Only then is the started
                    // process read back from the main form.
                    new LauncherForm { Arguments = new List<string> { "/cert=" + cert }, MainForm = mainForm }.ShowDialog();
                    client = mainForm.GetProcessLaunched(new ConnectionCertificate { ConnectionID = new Guid("11111111-1111-1111-1111-111111111111") });
                }
            });

            try
            {
                Assert.NotNull(client);
                Assert.Equal(Path.Combine(data, "1.0.0.0", "Protractor.Client.ShopManager.exe"), client.StartInfo.FileName);
                Assert.Contains("/cert=" + cert, client.StartInfo.Arguments);
                Assert.NotEqual(DateTime.MinValue, LauncherHelper.LoadClientInstallations().ItemByVersion(new Version(1, 0, 0, 0)).LastLaunched);
            }
            finally
            {
                // Kills the started client so its window does not outlive the test.
                if (client != null && !client.HasExited)
                    client.Kill();
            }
        }

        private static string NewDataFolder()
        {
            // This is a static shared by all launcher tests. The assembly-wide setting that turns
            // off parallel runs keeps the tests from overwriting each other's folder.
            Program.ApplicationDataFolder = Path.Combine(Path.GetTempPath(), "LauncherTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Program.ApplicationDataFolder);
            return Program.ApplicationDataFolder;
        }

        private static string Sha256(string path)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(path))).Replace("-", string.Empty);
        }
    }
}
