/*
 * Declares a callback that receives only the sender, for data source changes.
 */
namespace Protractor.Client.ReportManager
{
	public delegate void DataSourceChangeHandler(object sender);
}
