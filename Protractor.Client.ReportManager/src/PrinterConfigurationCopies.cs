/*
 * Declares a class with no fields or behavior; its constructor does nothing.
 */
namespace Protractor.Client.ReportManager
{
	public class PrinterConfigurationCopies
	{
		public PrinterConfigurationCopies()
		{
		}
	}
}
