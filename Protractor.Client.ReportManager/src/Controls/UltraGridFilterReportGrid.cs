/*
 * Report grid filter holding one summary-padding instance at default padding; Initialize must
 * still be called to attach it.
 */
namespace Protractor.Client.ReportManager.Controls
{
	using Infragistics.Win.UltraWinGrid;

	internal class UltraGridFilterReportGrid : UltraGridFilterBase
	{
		public UltraGridFilterReportGrid(UltraGrid grid)
			: base(grid)
		{
			_filters.Add(new UltraGridFilterInstanceSummaryPadding());
		}
	}
}
