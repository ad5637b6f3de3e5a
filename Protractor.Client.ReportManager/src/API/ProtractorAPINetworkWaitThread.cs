/*
 * Background task that blocks until the operation's async handle or the user-cancel event is
 * signalled. If the operation finishes it closes the network wait dialog; after a cancel it exits
 * and leaves the dialog alone. All three properties must be set before Run executes.
 */
using System.Windows.Forms;
using Protractor.Common.Toolkit.Threading;

namespace Protractor.Client.ReportManager.API
{
	internal class ProtractorAPINetworkWaitThread : TaskThreadBase
	{
		#region Members

		private System.Threading.WaitHandle     _asyncWaitHandle;
		private System.Threading.EventWaitHandle _eventUserCancelled;
		private NetworkWaitForm _networkWaitDialog;

		#endregion
		#region Properties

		public System.Threading.WaitHandle AsyncWaitHandle
		{
			get { return _asyncWaitHandle; }
			set { _asyncWaitHandle = value; }
		}
		public System.Threading.EventWaitHandle UserCancelledEvent
		{
			get { return _eventUserCancelled; }
			set { _eventUserCancelled = value; }
		}

		public NetworkWaitForm NetworkWaitDialog
		{
			get { return _networkWaitDialog; }
			set { _networkWaitDialog = value; }
		}

		#endregion
		#region Thread Start

		protected override void Run()
		{
			var rs = System.Threading.WaitHandle.WaitAny(new System.Threading.WaitHandle[] {_asyncWaitHandle, _eventUserCancelled});

			// WaitAny returns 0 for the async handle, and when both are signalled the lower index
			// wins, so completion takes precedence.
			if (rs != 0) return;

			_networkWaitDialog.CloseForm();
		}

		#endregion
	}
}
