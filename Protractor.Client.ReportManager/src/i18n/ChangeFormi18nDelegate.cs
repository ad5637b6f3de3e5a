/*
 * Declares a delegate that receives a UI CultureInfo to apply to a form.
 */
using System.Globalization;
using System.Windows.Forms;

namespace Protractor.Client.ReportManager.i18n
{
	public delegate void ChangeFormi18nDelegate(CultureInfo uiCultureInfo);
}
