/*
 * Checks several library rules, each test building its own objects and, where files are needed,
 * its own temporary file or folder. Report configurations and saved layouts are round-tripped
 * through XML, with layouts read back under another culture. Other tests cover connection
 * certificate validity and expiry, category permission inheritance, relative paths, read-only
 * collection wrappers and the encrypt/decrypt helpers.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Protractor.Common.Toolkit.Security;
using Protractor.Server.ReportServer.Shared;
using Protractor.Shared.Connection;
using Protractor.Shared.Security;
using Xunit;

namespace Protractor.Tests.Libraries
{
    public class LibraryRuleTests
    {
        [Fact]
        public void ReportConfigurationAndSavedLayoutSurviveXml()
        {
            var configuration = new ReportConfiguration();
            configuration.Header.ReportID = Guid.NewGuid();
            configuration.Header.Name = "Sales by day";
            configuration.Parameters.ParameterCollection.Add(new ReportParameter { Name = "From", Type = "DateTime" });
            // This first round trip runs before any option is added.
            Assert.Equal("Sales by day", ReportConfiguration.DeserializeXml(configuration.SerializeXml()).Header.Name);
            // The "<" in the SQL text checks that XML special characters are escaped and restored.
            configuration.Options.OptionCollection.Add(new ReportOption { Name = ReportOption.OptionSQLCommand, Value = "SELECT * FROM T WHERE a < 5" });
            // LoadXML reads from a UTF-8 stream rather than from a string, so this path is checked
            // separately from DeserializeXml.
            ReportConfiguration loaded = ReportConfiguration.LoadXML(new MemoryStream(Encoding.UTF8.GetBytes(configuration.SerializeXml())));
            Assert.Equal("SELECT * FROM T WHERE a < 5", loaded.Options.OptionCollection[0].Value);

            // A GUID in "N" format gives a new folder name on each run.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var layouts = new ReportLayouts();
            var layout = new ReportLayout { ReportID = configuration.Header.ReportID, ReportName = "My sales" };
            var chart = new ReportChart();
            // The fractional part matters: written with a culture-dependent format under de-DE it
            // would appear as "100,25".
            chart.Axis.Y.Maximum = 100.25;
            layout.ReportCharts.ReportChartCollection.Add(chart);
            layouts.ReportLayoutCollection.Add(layout);
            layouts.SaveLayouts(folder, configuration.Header.ReportID);

            // A saved chart axis reads back the same under a culture with a decimal comma.
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as the decimal separator, so the layouts saved above are read
            // under a different number format.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            ReportLayouts read;
            // The finally block puts the thread's culture back even if reading throws.
            try { read = ReportLayouts.ReadLayouts(folder, configuration.Header.ReportID); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(configuration.Header.ReportID, read["My sales"].ReportID);
            Assert.Equal(100.25, read["My sales"].ReportCharts.ReportChartCollection[0].Axis.Y.Maximum);
            // An ID with no saved layouts yields null.
            Assert.Null(ReportLayouts.ReadLayouts(folder, Guid.NewGuid()));
        }

        [Fact]
        public void UnsignedConnectionFileIsNotValidAndExpiryFollowsDates()
        {
            string file = Path.GetTempFileName();
            // The "s" format writes the dates culture-invariantly, one day before and one day
            // after now. The file has no signature, which is why Valid is false below while the
            // other fields still load.
            File.WriteAllText(file, "<ConnectionCertificate><URI>net.tcp://127.0.0.1:8090/</URI><Name>Shop</Name>"
                + "<NotBefore>" + DateTime.Now.AddDays(-1).ToString("s") + "</NotBefore><NotAfter>" + DateTime.Now.AddDays(1).ToString("s") + "</NotAfter></ConnectionCertificate>");
            var certificate = new ConnectionCertificate();
            certificate.Load(file);

            Assert.False(certificate.Valid);
            Assert.Equal("Shop", certificate.Name);
            // Now lies between NotBefore and NotAfter, so the certificate is not expired.
            Assert.False(certificate.Expired);
            certificate.NotAfter = DateTime.Now.AddMinutes(-1);
            Assert.True(certificate.Expired);
            certificate.NotAfter = DateTime.MinValue;
            // With NotAfter at DateTime.MinValue and NotBefore a minute ahead, the certificate
            // still counts as expired.
            certificate.NotBefore = DateTime.Now.AddMinutes(1);
            Assert.True(certificate.Expired);
        }

        /// <summary>
        /// Builds a ReportCategory permission whose TargetReference is a "/"-separated category
        /// path and whose Value is the rule for it.
        /// </summary>
        private static Permission CategoryPermission(string target, string value)
        {
            return new Permission { ServiceModule = "ReportServer", Class = "Report", Category = "", Name = "ReportCategory", TargetReference = target, Value = value };
        }

        [Fact]
        public void CategoryPermissionsAllowDenyAndInherit()
        {
            var permissions = new Permissions();
            permissions.ItemCollection.Add(CategoryPermission("Sales", "AllowAllChildren"));
            permissions.ItemCollection.Add(CategoryPermission("Sales/Secret", "Deny"));
            permissions.ItemCollection.Add(CategoryPermission("Service", "DenyAllChildren"));

            // "Sales" is allowed by its own AllowAllChildren entry, and "Sales/Daily", which has
            // no entry, inherits that Allow.
            Assert.Equal(VerifyPermissionResult.Allow, PermissionHelper.HasReportCategoryAccess("Sales", permissions));
            Assert.Equal(VerifyPermissionResult.Allow, PermissionHelper.HasReportCategoryAccess("Sales/Daily", permissions));
            // The child's own Deny overrides the parent's AllowAllChildren.
            Assert.Equal(VerifyPermissionResult.Deny, PermissionHelper.HasReportCategoryAccess("Sales/Secret", permissions));
            Assert.Equal(VerifyPermissionResult.Deny, PermissionHelper.HasReportCategoryAccess("Service/Parts", permissions));
            // A category that no entry touches gives NotSpecified, while a null permission set
            // gives Deny.
            Assert.Equal(VerifyPermissionResult.NotSpecified, PermissionHelper.HasReportCategoryAccess("Stock", permissions));
            Assert.Equal(VerifyPermissionResult.Deny, PermissionHelper.HasReportCategoryAccess("Sales", null));
        }

        [Fact]
        public void RelativePathLeadsFromTheFolderToTheFile()
        {
            string root = Path.GetTempPath();
            // From folder root/b the path goes up one level to root, then down into a:
            // "../a/file.txt". The file comes first, the folder second.
            Assert.Equal(Path.Combine("..", "a", "file.txt"), Protractor.Common.Toolkit.Application.FileHelper.GetRelativePath(Path.Combine(root, "a", "file.txt"), Path.Combine(root, "b")));
        }

        [Fact]
        public void ReadOnlyCollectionsRefuseClearAndRemoveAt()
        {
            var columns = new ReportLayoutColumnCollection();
            columns.Add(new ReportLayoutColumn());
            // The wrapper is checked against the original's one item: Clear and RemoveAt must
            // throw NotSupportedException and the count must stay 1.
            ReportLayoutColumnCollection readOnlyColumns = ReportLayoutColumnCollection.ReadOnly(columns);
            Assert.Throws<NotSupportedException>(() => readOnlyColumns.Clear());
            Assert.Throws<NotSupportedException>(() => readOnlyColumns.RemoveAt(0));
            Assert.Equal(1, readOnlyColumns.Count);

            var files = new Protractor.AutoUpdater.Shared.PackageFileCollection();
            files.Add(new Protractor.AutoUpdater.Shared.PackageFile());
            var readOnlyFiles = Protractor.AutoUpdater.Shared.PackageFileCollection.ReadOnly(files);
            Assert.Throws<NotSupportedException>(() => readOnlyFiles.Clear());
            Assert.Throws<NotSupportedException>(() => readOnlyFiles.RemoveAt(0));
            Assert.Equal(1, readOnlyFiles.Count);
        }

        [Fact]
        public void ProtractorEncryptionRoundTrips()
        {
            byte[] data = Encoding.UTF8.GetBytes("stored password");
            byte[] salt = Encoding.UTF8.GetBytes("per-user salt");
            // Aes.Create makes a fresh random key and IV, used by both encrypting and decrypting.
            using (var aes = Aes.Create())
            {
                byte[] encrypted = Cryptography.ProtractorEncrypt(aes, data);
                Assert.NotEqual(data, encrypted);
                Assert.Equal(data, Cryptography.ProtractorDecrypt(aes, encrypted));
                // The overload with a salt must be given the same salt when decrypting.
                Assert.Equal(data, Cryptography.ProtractorDecrypt(aes, salt, Cryptography.ProtractorEncrypt(aes, salt, data)));
            }
        }
    }
}
