/*
 * Distinct integer constants 1 through 7, one per help topic, running from the report manager
 * overview to my reports.
 */
namespace Protractor.Client.ReportManager
{
	internal static class HelpTopics
	{
		public const int ReportManagerOverview  = 1;
		public const int SecurityOverview       = 2;
		public const int Roles                  = 3;
		public const int Users                  = 4;
		public const int ReportsOverview        = 5;
		public const int AllReports             = 6;
		public const int MyReports              = 7;
	}
}
