/*
 * Background timer task that checks every 500 milliseconds and calls ProtractorAPI.Ping(false) at
 * most once per configured PingInterval.
 */
using System;
using System.Threading;

namespace Protractor.Shared.API
{
	internal class ProtractorAPIPingThread : Protractor.Common.Toolkit.Threading.TimerTaskThreadBase
	{
		private ProtractorAPI _api = null;
		private DateTime _lastExecution = DateTime.MinValue;

		public ProtractorAPIPingThread(ProtractorAPI api)
		{
			this._api = api;
			this.Priority = ThreadPriority.BelowNormal;
			this.TimerResolution = 500;
		}

		private ProtractorAPIPingThread()
		{
		}

		protected override void Tick()
		{
			try
			{
				// The first tick always pings. A thrown exception is swallowed before
				// _lastExecution is updated, so a failed ping is retried half a second later.
				if (this._lastExecution != DateTime.MinValue && DateTime.Now - this._lastExecution < Properties.Settings.Default.PingInterval)
				{
					return;
				}

				if (this._api != null)
				{
					this._api.Ping(false);
				}

				this._lastExecution = DateTime.Now;
			}
			catch
			{
			}
		}
	}
}
