using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security.Permissions;
using System.Threading;

namespace Protractor.Launcher.ShopManager.Updater
{
	class Downloader
	{
		#region Constructor

		public Downloader()
		{ }
		#endregion

		#region Public methods

		/// <summary>
		/// Synchronous variant: errors surface as exceptions, and Cancelled and Error are not
		/// updated.
		/// </summary>
		public void DownloadFile(System.Uri address, string filePath)
		{
			WebClient webClient = new WebClient();
			webClient.DownloadFile(address, filePath);
		}

		/// <summary>
		/// Blocks the caller until the completed handler signals. Check Cancelled and Error
		/// afterwards, because failures are not thrown here.
		/// </summary>
		public void DownloadFileAsync(Uri address, string filePath)
		{
			WebClient webClient = new WebClient();
			webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
			webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
			webClient.DownloadFileAsync(address, filePath);
			_downloadCompleted.WaitOne();        // Wait until file finishes downloading.
		}
		#endregion
		#region Webclient events

		/// <summary>
		/// Auto-reset: one Set releases one WaitOne and clears the signal, so each download waits
		/// for its own completion.
		/// </summary>
		private volatile EventWaitHandle _downloadCompleted = new AutoResetEvent(false);

		/// <summary>
		/// Fired when a chunk of data is downloaded successfully.
		/// </summary>
		[Description("Fired when download progress changed.")]
		public event DownloadProgressChangedEventHandler DownloadProgressChanged;

		/// <summary>
		/// Identifies whether the download operation was cancelled.
		/// </summary>
		public bool Cancelled { get; private set; }

		/// <summary>
		/// Identifies the error occured during the download operation.
		/// </summary>
		public Exception Error { get; private set; }

		/// <summary>
		/// WebClient.DownloadProgressChanged event handler
		/// </summary>
		private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// Raise DownloadProgressChanged event.
			if (DownloadProgressChanged != null)
				DownloadProgressChanged(this, e);
		}

		/// <summary>
		/// WebClient.DownloadFileCompleted event handler.
		/// </summary>
		private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			// Stored before Set so the waiting caller sees them once WaitOne returns.
			Cancelled = e.Cancelled;
			Error = e.Error;
			_downloadCompleted.Set();        // File download is complete.
		}
		#endregion
	}
}
