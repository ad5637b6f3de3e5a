using System;

using Protractor.AutoUpdater.Shared;
using Protractor.Shared20.Management;

namespace Protractor.Launcher.ShopManager
{
    public partial class LauncherCentralForm
    {
        #region Nested LaunchedProcess Class
        
        /// <summary>
        /// Contains launched process information..
        /// </summary>
        private class LaunchedProcess
        {
            #region Public Properties

            /// <summary>
            /// Plain fields; all access goes through the owning form's SyncRoot.
            /// </summary>
            public ClientInstallation ClientInstallation;
            public System.Diagnostics.Process Process;
            public ConnectionCertificate ConnectionCertificate;

            #endregion
        }

        #endregion

        #region Nested UpdateRequest Class
        
        /// <summary>
        /// Contains update request information...
        /// </summary>
        private class UpdateRequest
        {
            #region Public Properties

            /// <summary>
            /// Consumed once by PerformProductUpdate after the timer takes it from the queue.
            /// </summary>
            public ProductVersion ProductVersionToUpdate;
            /// <summary>
            /// True only for the best version of a connection, which triggers the restart balloon;
            /// prepare-ahead versions use false.
            /// </summary>
            public bool UpdateForCurrentClient;
            
            #endregion
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// This delegate is needed to perform update on main thread.
        /// </summary>
        /// <param name="message">The operation message...</param>
        private delegate void BeginProductUpdateDelegate(string message);

        /// <summary>
        /// This delegate is needed to perform end operation on main thread.
        /// </summary>
        private delegate void EndProductUpdateDelegate();

        /// <summary>
        /// This delegate is needed to perform notification on main thread.
        /// </summary>
        /// <param name="version">The version that has been updated...</param>
        private delegate void ClientVersionUpdatedDelegate (Version version);

        /// <summary>
        /// This delegate is needed to perform notification on main thread.
        /// </summary>
        /// <param name="version">The version that has been updated...</param>
        private delegate void LauncherUpdatedDelegate(Version version);

        /// <summary>
        /// This delegate is needed to perform product update.
        /// </summary>
        /// <param name="updateRequest">Update request ready to be performed...</param>
        private delegate void PerformProductUpdateDelegate(UpdateRequest updateRequest);
        
        /// <summary>
        /// This delegate is needed to perform prepare ahead product update.
        /// </summary>
        private delegate void PerformBackupGroundUpdateTaskDelegate();

        #endregion
    }
}
