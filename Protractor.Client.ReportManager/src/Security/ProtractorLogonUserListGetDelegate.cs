/*
 * Declares a parameterless delegate that returns a Principals collection.
 */
using System.Windows.Forms;
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
	public delegate Principals ProtractorLogonUserListGetDelegate();
}
