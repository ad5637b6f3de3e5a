/*
 * Contract for forms that look up components by name and switch their culture.
 */
using System.Globalization;

namespace Protractor.Client.ReportManager.i18n
{
	public interface Ii18nizableForm
	{
		object GetComponent(string name);
		void ChangeFormi18n(CultureInfo cultureInfo);
	}
}
