/*
 * Wraps a ProtractorAPIClientProxy and pairs it with a ProtractorAPIClientSecurity that holds the
 * logged-on user's data. The constructor routes the proxy's exceptions to ExceptionHandler and its
 * network events to NetworkStatusChangedHandler. Starting or ending a session, or losing the
 * session on a network change, clears the security state, so a stale principal is not kept.
 * StaticExecute always uses APIExecutionWaitHandler, which shows a wait dialog only when a reply
 * is slow. Failures are written to the event log and shown in ExceptionDisplayForm, and the
 * dialog's answer becomes Retry, Abort or Error for the proxy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Protractor.Common.Toolkit.Application;
using Protractor.Shared.API;
using Protractor.Shared.Connection;
using Protractor.Shared.Security;
using Protractor.Client.ReportManager.Properties;

namespace Protractor.Client.ReportManager.API
{
	public class ProtractorAPIClient : IDisposable
	{
		#region Members

		public event ProtractorAPINetworkStatusChangedHandler NetworkStatusChanged;
		/// <summary>
		/// The proxy is created at field initialisation so the constructor can wire its handlers;
		/// most properties below simply read through to it.
		/// </summary>
		private ProtractorAPIClientProxy _apiClientProxy = new ProtractorAPIClientProxy();
		private ProtractorAPIClientSecurity _securityAPI;

		#endregion
		#region Ctor

		public ProtractorAPIClient()
		{
			_apiClientProxy.APIExceptionHandler   = ExceptionHandler;
			_apiClientProxy.NetworkStatusChanged += NetworkStatusChangedHandler;
			// The security object keeps a back-reference to this client, which it uses to start
			// sessions and send its requests.
			_securityAPI = new ProtractorAPIClientSecurity(this);
		}

		#endregion
		#region Properties

		public Principal Principal
		{
			// Returns null when no security object exists; otherwise null until a logon or
			// AssignSecurityData sets a principal.
			get { return (_securityAPI == null) ? null : _securityAPI.Principal; }
		}

		public ConnectionCertificate ConnectionCertificate
		{
			get { return _apiClientProxy.ConnectionCertificate; }
		}
		public ConnectionProperties ConnectionProperties
		{
			get { return _apiClientProxy.ConnectionProperties; }
		}
		public Dictionary<string, object> Data
		{
			get { return _apiClientProxy.Data; }
		}
		public ProtractorAPIClientSecurity Security
		{
			get { return _securityAPI; }
		}
		public ProtractorAPI InnerAPI
		{
			get { return _apiClientProxy; }
		}
		public bool IsValid
		{
			get { return _apiClientProxy.IsValid; }
		}

		#endregion
		#region Methods

		/// <summary>
		/// Security state is cleared before the attempt, so a failed or new session never keeps the
		/// previous user's principal, roles or token.
		/// </summary>
		public bool InitiateSession(Control owner)
		{
			if (_securityAPI != null)
				_securityAPI.Reset();

			return _apiClientProxy.InitiateSession(owner);
		}
		public bool InitiateSession(Control owner, ConnectionCertificate connectionCertificate, string requestingService)
		{
			if (_securityAPI != null)
				_securityAPI.Reset();

			return _apiClientProxy.InitiateSession(owner, connectionCertificate, requestingService);
		}
		/// <summary>
		/// Clears the security state as well as ending the proxy session, so Principal reads null
		/// afterwards.
		/// </summary>
		public void TerminateSession()
		{
			if (_securityAPI != null)
				_securityAPI.Reset();

			_apiClientProxy.TerminateSession();
		}

		public ProtractorAPIReply Execute(Control owner, ProtractorAPIRequest request, string clientKey, long operationTimeout, ProtractorAPIExecutionWaitHandler executionWaitHandler)
		{
         return _apiClientProxy.Execute(owner, request, clientKey, operationTimeout, executionWaitHandler);
		}
		/// <summary>
		/// Passes an operation timeout of 0 and always uses this class's APIExecutionWaitHandler,
		/// whatever the caller's wait handling is elsewhere.
		/// </summary>
		public ProtractorAPIReply StaticExecute(Control owner, ProtractorAPIRequest request, string remoteURL)
		{
			return _apiClientProxy.StaticExecute(owner, request, remoteURL, 0, new ProtractorAPIExecutionWaitHandler(APIExecutionWaitHandler));
		}

		private void NetworkStatusChangedHandler(object sender)
		{
			// Security data is cleared before subscribers are raised, so any handler that reads
			// Principal after a lost session sees null.
			if (!_apiClientProxy.HasSession && _securityAPI != null)
				_securityAPI.Reset();

			if (NetworkStatusChanged != null)
				NetworkStatusChanged(sender);
		}

		/// <summary>
		/// Waits up to Settings.Default.IntervalBeforeWaitDialog for the operation; if it finishes
		/// in that time, Continue is returned with no UI. Otherwise a modal NetworkWaitForm gets
		/// the start time, the async handle and a cancel event. After it closes, a completed
		/// operation gives Continue and anything else, such as a user cancel, gives Abort.
		/// </summary>
		public ProtractorAPI.ExecutionResult APIExecutionWaitHandler(Control owner, IAsyncResult asyncResult, DateTime startTimestamp)
		{
			if (asyncResult.AsyncWaitHandle.WaitOne(Settings.Default.IntervalBeforeWaitDialog, false))
				return ProtractorAPI.ExecutionResult.Continue;

			System.Threading.EventWaitHandle eventUserCancelled = null;

			try
			{
				eventUserCancelled = new System.Threading.AutoResetEvent(false);
				using (NetworkWaitForm networkWaitForm = new NetworkWaitForm())
				{
					networkWaitForm.OperationStartedTimestamp = startTimestamp;
					networkWaitForm.AsyncWaitHandle           = asyncResult.AsyncWaitHandle;
					networkWaitForm.UserCancelledEvent        = eventUserCancelled;

					// With no owner, or when called off the owner's UI thread, the dialog is shown
					// without a parent to avoid a cross-thread parent.
					if (owner == null || owner.InvokeRequired)
						networkWaitForm.ShowDialog();
					else
						networkWaitForm.ShowDialog(owner);

					if (asyncResult.IsCompleted)
						return ProtractorAPI.ExecutionResult.Continue;

					return ProtractorAPI.ExecutionResult.Abort;
				}
			}
			finally
			{
				// Closes the cancel event on every path, including the early returns inside the
				// using block.
				if (eventUserCancelled != null)
					eventUserCancelled.Close();
			}
		}

		/// <summary>
		/// Only InitiateSession and Execute failures are logged and shown to the user; any other
		/// action returns Error silently.
		/// </summary>
		private ProtractorAPI.ExecutionResult ExceptionHandler(Control owner, ProtractorAPI.ProtractorAPIAction Action, Exception ex)
		{
			switch (Action)
			{
				case ProtractorAPI.ProtractorAPIAction.InitiateSession :
					return InitiateSessionExceptionHandler(owner, ex);

				case ProtractorAPI.ProtractorAPIAction.Execute :
					return ExecutionExceptionHandler(owner, ex);

				default :
					return ProtractorAPI.ExecutionResult.Error;
			}
		}
		/// <summary>
		/// Logs Code, Message, Detail and CallStack for a FaultException&lt;ProtractorAPIFault&gt;,
		/// or else the message and stack trace. Then it shows a Network exception dialog: Retry
		/// maps to Retry, Cancel to Abort and any other button to Error.
		/// </summary>
		private ProtractorAPI.ExecutionResult InitiateSessionExceptionHandler(Control owner, Exception ex)
		{
	         if (ex is System.ServiceModel.FaultException<ProtractorAPIFault>)
	         {
	            var af = ((System.ServiceModel.FaultException<ProtractorAPIFault>) ex).Detail;
	            var exMessage = string.Format("Exception occurred when initiating session!\n\nCode: {0}\nMessage: {1}\nDetail: {2}\n\n{3}", af.Code, af.Message, af.Detail, af.CallStack);
	            EventLogger.StaticInstance.WriteEntry(EventLogEntryType.Error, exMessage);
	         }
	         else
	         {
	         	var exMessage = string.Format("Exception occurred when initiating session!\n\n{0}\n\n{1}", ex.Message, ex.StackTrace);
	         	EventLogger.StaticInstance.WriteEntry(EventLogEntryType.Error, exMessage);
	         }

			var rs = ExceptionDisplayForm.ShowException(owner, ExceptionDisplayForm.ExceptionSource.Network, null, null, ex);
			if (rs == DialogResult.Retry)
				return ProtractorAPI.ExecutionResult.Retry;
			if (rs == DialogResult.Cancel)
				return ProtractorAPI.ExecutionResult.Abort;

			return ProtractorAPI.ExecutionResult.Error;
		}
		private ProtractorAPI.ExecutionResult ExecutionExceptionHandler(Control owner, Exception ex)
		{
			if (ex is System.ServiceModel.FaultException<ProtractorAPIFault>)
	         {
	             var af = ((System.ServiceModel.FaultException<ProtractorAPIFault>) ex).Detail;
	             var exMessage = string.Format("Exception occurred when executing request!\n\nCode: {0}\nMessage: {1}\nDetail: {2}\n\n{3}", af.Code, af.Message, af.Detail, af.CallStack);
	             EventLogger.StaticInstance.WriteEntry(EventLogEntryType.Error, exMessage);
	         }
	         else
	         {
	         	var exMessage = string.Format("Exception occurred when executing request!\n\n{0}\n\n{1}", ex.Message, ex.StackTrace);
	         	EventLogger.StaticInstance.WriteEntry(EventLogEntryType.Error, exMessage);
	         }

			// Starts as None so that a plain exception or an unlisted fault code falls through to
			// the generic Network dialog below.
			var rs = DialogResult.None;

	         if (ex is System.ServiceModel.FaultException<ProtractorAPIFault>)
	         {
		         switch (((System.ServiceModel.FaultException<ProtractorAPIFault>) ex).Detail.Code)
		         {
		         	case "InvalidSession":
		                 // An invalid session also drops the cached security data before the user
		                 // is asked what to do.
		                 if (_securityAPI != null) _securityAPI.Reset();
		                 rs = ExceptionDisplayForm.ShowException(owner, ExceptionDisplayForm.ExceptionSource.Network, null, null, ex);
				       break;

				     // These fault codes are shown as General rather than Network errors; the code
				     // strings are matched exactly as written.
				     case "InvalidParameter":
		                 rs = ExceptionDisplayForm.ShowException(owner, ExceptionDisplayForm.ExceptionSource.General, null, null, ex);
				       break;

				     case "DatebaseError":
		                 rs = ExceptionDisplayForm.ShowException(owner, ExceptionDisplayForm.ExceptionSource.General, null, null, ex);
				       break;
		         }
	         }

			// Reached for non-fault exceptions and for fault codes not handled above.
			if (rs == DialogResult.None)
                rs = ExceptionDisplayForm.ShowException(owner, ExceptionDisplayForm.ExceptionSource.Network, null, null, ex);

			if (rs == DialogResult.Retry)
				return ProtractorAPI.ExecutionResult.Retry;

			if (rs == DialogResult.Cancel)
				return ProtractorAPI.ExecutionResult.Abort;

			return ProtractorAPI.ExecutionResult.Error;
		}

		#endregion
		#region IDisposable Members

		public void Dispose()
		{
			// Only the proxy is disposed; the security object is left as it is.
			if (_apiClientProxy != null)
				_apiClientProxy.Dispose();
		}

		#endregion
	}
}
