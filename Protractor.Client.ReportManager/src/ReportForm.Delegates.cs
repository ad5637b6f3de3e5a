/*
 * Declares four private delegate types nested in the partial ReportForm form. Each fixes a method
 * signature, so a matching ReportForm method can be wrapped and called through a delegate.
 */
using System.Windows.Forms;
using System.ServiceModel;
using Infragistics.Win;
using Infragistics.Shared;
using Protractor.Shared.Security;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinListView;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using Protractor.Server.ReportServer.Shared;
using Protractor.Client.ReportManager.i18n;


namespace Protractor.Client.ReportManager
{
	public partial class ReportForm : System.Windows.Forms.Form, Ii18nizableForm
	{
		#region Delegates
		/// <summary>
		/// Wraps only a method that takes exactly one bool and returns void.
		/// </summary>
		private delegate void RecalculateColumnsDelegate(bool updateFilteredDataSource);
		/// <summary>
		/// This and UpdateNetworkStatusDelegate have the same empty void signature, yet they stay
		/// distinct types that can't be assigned to each other.
		/// </summary>
		private delegate void ExecuteReportDelegate();
		private delegate void UpdateNetworkStatusDelegate();
		/// <summary>
		/// Passes its ReportSummarySettings argument straight to the wrapped method and adds no
		/// null check of its own.
		/// </summary>
		private delegate void BuildReportSummariesDelegate (ReportSummarySettings reportSummarySettings);

		#endregion
	}
}
