/*
 * Defines what a report module offers: producing an IReportModule instance and running a report
 * from parameters and options over a SqlConnection.
 */
namespace Protractor.Server.ReportServer.Shared {
    using Protractor.Common.Toolkit.Collection;
    using System.Data.SqlClient;

    public interface IReportModule {
        IReportModule CreateInstance();
        ReportResultSet ExecuteReport(Dictionary2<string, object> parameters, Dictionary2<string, object> options, SqlConnection sqlConnection);
    }
}
