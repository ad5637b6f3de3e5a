/*
 * Named integer return codes: zero for OK, and distinct values for IO, download and
 * invalid-manifest failures.
 */
namespace Protractor.Launcher.ShopManager.Updater
{
    static class ReturnCodes
    {
        public const int OK = 0;
        public const int IOError = 98;
        public const int DownloadError = 99;
        public const int InvalidManifest = 100;
    }
}
