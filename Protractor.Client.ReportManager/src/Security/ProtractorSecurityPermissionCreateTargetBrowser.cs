/*
 * Declares a delegate that builds a Control for a given Permission.
 */
using System.Windows.Forms;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	public delegate Control ProtractorSecurityPermissionCreateTargetBrowser(Permission permission);
}
