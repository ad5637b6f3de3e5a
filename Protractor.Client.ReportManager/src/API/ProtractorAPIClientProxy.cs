/*
 * Subclass of ProtractorAPI whose StaticExecute sends a request to an explicit remote URL through
 * the base Execute, passing false and null for two arguments.
 */
using System.Windows.Forms;
using Protractor.Shared.API;

namespace Protractor.Client.ReportManager.API
{
	internal sealed class ProtractorAPIClientProxy : ProtractorAPI
	{
		internal new ProtractorAPIReply StaticExecute(Control owner, ProtractorAPIRequest request, string remoteURL, long operationTimeout, ProtractorAPIExecutionWaitHandler executionWaitHandler)
		{
			return base.Execute(owner, request, remoteURL, false, null, operationTimeout, executionWaitHandler);
		}
	}
}
