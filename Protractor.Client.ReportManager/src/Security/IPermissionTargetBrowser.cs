/*
 * Contract that exposes a Permission and reports whether a valid target is currently selected.
 */
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	public interface IPermissionTargetBrowser
	{
		Permission Permission { get; }
		bool IsValidTargetSelected();
	}
}
