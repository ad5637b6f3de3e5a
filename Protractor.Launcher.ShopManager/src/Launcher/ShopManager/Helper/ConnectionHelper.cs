/*
 * Lets the user pick a connection certificate file, loads it to check that it carries a non-empty
 * ConnectionID, and copies it into the application data folder under the configured connection
 * file name. Later code can then find it at that fixed location. The method returns true only when
 * the chosen file is valid and in place. Cancelling, an invalid certificate or any failure while
 * writing returns false, and the last two also show an error box owned by the given control.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Protractor.Client.Shared;
using Protractor.Shared20.Management;
using Protractor.Launcher.ShopManager.Properties;

namespace Protractor.Launcher.ShopManager.Helper
{
    static class ConnectionHelper
    {
        public static bool ImportConnectionCertificateAsDefault(Control owner)
        {
            string connectionCertificatePath = string.Empty;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.DefaultExt = "xml";
                openFileDialog.Filter = "Connection Certificate (*.xml)|*.xml|All Files (*.*)|*.*";
                openFileDialog.Title = "Open Connection Certificate....";

                openFileDialog.FileName = string.Empty;
                // Cancelling the dialog returns false quietly, with no error box, so callers
                // cannot tell a cancel from a failure by the result alone.
                if (openFileDialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                connectionCertificatePath = openFileDialog.FileName;
            }

            // Make sure the connection certificate file is valid...
            ConnectionCertificate connectionCertificateTemp = new ConnectionCertificate();
            ConnectionCertificateExtension.Load(connectionCertificateTemp, connectionCertificatePath, null, false);
            // The file is judged only by whether loading leaves ConnectionID empty, so nothing
            // reaches the destination unless a usable ID was read.
            if (connectionCertificateTemp.ConnectionID == Guid.Empty)
            {
                MessageBox.Show(owner, "Invalid connection certificate!", owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Save this connection certificate at designated location for future use...
            try
            {
                // The destination is Program.ApplicationDataFolder combined with
                // Settings.Default.ConnectionFile, whose default is Connection.xml, and its folder
                // is created on first use.
                string connectionFileFullPath = Path.Combine(Program.ApplicationDataFolder, Settings.Default.ConnectionFile);
                if (!Directory.Exists(Path.GetDirectoryName(connectionFileFullPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(connectionFileFullPath));
                }

                // When the user picked the stored file itself, the copy is skipped so the file is
                // never copied onto itself. Otherwise the copy overwrites any earlier certificate.
                if (connectionFileFullPath != connectionCertificatePath)
                {
                    File.Copy(connectionCertificatePath, connectionFileFullPath, true);
                }
            }
            catch
            {
                MessageBox.Show(owner, "Unable to write connection certificate!", owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
    }
}
