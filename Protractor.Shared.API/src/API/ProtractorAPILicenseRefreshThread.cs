/*
 * Background timer task that checks every 60 seconds at below-normal priority and calls
 * ProtractorAPI.RefreshLicense at most once per configured LicenseRefreshInterval.
 */
using System;
using System.Threading;

namespace Protractor.Shared.API
{
	internal class ProtractorAPILicenseRefreshThread : Protractor.Common.Toolkit.Threading.TimerTaskThreadBase
	{
		private ProtractorAPI _api = null;
		private DateTime _lastExecution = DateTime.MinValue;

		public ProtractorAPILicenseRefreshThread(ProtractorAPI api)
		{
			this._api = api;
			this.Priority = ThreadPriority.BelowNormal;
			this.TimerResolution = 60000;
		}

		private ProtractorAPILicenseRefreshThread()
		{
		}

		protected override void Tick()
		{
			try
			{
				// The first tick always refreshes because _lastExecution starts at MinValue. An
				// exception skips the timestamp update, so the next tick retries.
				if (this._lastExecution != DateTime.MinValue && DateTime.Now - this._lastExecution < Properties.Settings.Default.LicenseRefreshInterval)
				{
					return;
				}

				if (this._api != null)
				{
					this._api.RefreshLicense();
				}

				this._lastExecution = DateTime.Now;
			}
			catch
			{
			}
		}
	}
}
