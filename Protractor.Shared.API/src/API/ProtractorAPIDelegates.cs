using Protractor.Common.Toolkit;
using System;
using System.Windows.Forms;

namespace Protractor.Shared.API {
	/// <summary>
	/// This delegate (function pointer) is to respond when some kind of error is detected during the reply.
	/// </summary>
	/// <param name="Action">
	/// The request action used to call the service.
	/// </param>
	/// <param name="ex">
	/// The error exception object.
	/// </param>
	public delegate ProtractorAPI.ExecutionResult ProtractorAPIExceptionHandler(Control owner, ProtractorAPI.ProtractorAPIAction Action, Exception ex);

	/// <summary>
	/// This delegate (function pointer) is to implement a function to display some waiting message 
	/// to the user while waiting for a service reply.
	/// </summary>
	/// <param name="owner">
	/// The <see cref="Control"/> object to be used for display the wait message if the implementation
	/// does not use its own control but instead place it within the boundary of the owner control. 
	/// Another alternative would be to use the calling windows/form as the owner of the wait display
	/// screen.
	/// </param>
	/// <param name="asyncResult">
	/// This is the async result object and is also passed as reference to the EndInvoke and can be
	/// use to check the completion status. It can also be used to cancel the call thru the 
	/// Abort function of the WCF channel.
	/// </param>
	/// <param name="startTimestamp">
	/// A date object just before the execution begins. This will be used to return the proper
	/// result timestamp.
	/// </param>
	public delegate ProtractorAPI.ExecutionResult ProtractorAPIExecutionWaitHandler(Control owner, IAsyncResult asyncResult, DateTime startTimestamp);

	/// <summary>
	/// Raised when the network status changes; it carries only the sender, so handlers must query
	/// the current state themselves.
	/// </summary>
	public delegate void ProtractorAPINetworkStatusChangedHandler(object sender);
}
