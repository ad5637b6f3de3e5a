/*
 * Delegate that attempts a logon with a credential, returning success plus an error message.
 */
using System.Windows.Forms;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	public delegate bool ProtractorLogonPerformLogonDelegate(Form parent, Credential credential, out string  errorMessage);
}
