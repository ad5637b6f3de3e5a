/*
 * Declares a delegate that takes a parent form and scanner input text and returns a bool.
 */
namespace Protractor.Client.ReportManager
{
	public delegate bool ProtractorScannerInputDataReceivedDelegate(System.Windows.Forms.Form parent, string data);
}
