// Stand-in for the product's report modules (the IReportModule classes its report server runs
// against its database; not in this source). This one computes a report's result set from the
// stand-in's data file (Data/ReportData.xml), named by the DatabaseConnectionString parameter.
// Options of the report definition: Table (rows to read), DateColumn (filtered by the StartDate
// and EndDate parameters), GroupBy and CountColumn (one row per group, numbers summed). Any other
// parameter with a value keeps the rows whose column of the same name holds that value.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Protractor.Common.Toolkit.Collection;
using Protractor.Common.Toolkit.Data;
using Protractor.Server.ReportServer.Shared;

namespace ProtractorServer
{
    public class FileReportModule : IReportModule
    {
        public IReportModule CreateInstance()
        {
            return new FileReportModule();
        }

        public ReportResultSet ExecuteReport(Dictionary2<string, object> parameters, Dictionary2<string, object> options, SqlConnection sqlConnection)
        {
            ReportConfiguration report = (ReportConfiguration)parameters[ReportModule.ParameterReportConfiguration];
            ReportParameters values = (ReportParameters)parameters[ReportModule.ParameterParameters];
            string tableName = options["Table"] as string;
            XElement table = XDocument.Load((string)parameters[ReportModule.ParameterDatabaseConnectionString]).Root
                .Elements("Table").FirstOrDefault(t => (string)t.Attribute("Name") == tableName);
            if (table == null)
            {
                throw new InvalidOperationException("No table " + tableName + " in the report data!");
            }

            IEnumerable<XElement> rows = table.Elements("Row");
            foreach (ReportParameter parameter in values.ParameterCollection)
            {
                rows = Filter(rows, parameter, options["DateColumn"] as string);
            }

            ReportResult result = new ReportResult();
            result.Name = ReportResult.NameDefault;
            foreach (ReportColumn column in report.ReportResultSet.Result.Columns.ColumnCollection)
            {
                // Calculated columns are computed by the client from the others.
                if (!column.IsCalculatedColumn)
                {
                    result.Columns.ColumnCollection.Add((ReportColumn)column.Clone());
                }
            }

            string groupBy = options["GroupBy"] as string;
            if (string.IsNullOrEmpty(groupBy))
            {
                foreach (XElement row in rows)
                {
                    result.Rows.RowCollection.Add(MakeRow(result.Columns, key => Value((string)row.Attribute(key), key, result.Columns)));
                }
            }
            else
            {
                string countColumn = options["CountColumn"] as string;
                foreach (IGrouping<string, XElement> group in rows.GroupBy(r => (string)r.Attribute(groupBy)).OrderBy(g => g.Key))
                {
                    result.Rows.RowCollection.Add(MakeRow(result.Columns, key =>
                        key == groupBy ? group.Key
                        : key == countColumn ? (object)group.Count()
                        : Sum(group.Select(r => Value((string)r.Attribute(key), key, result.Columns)), TypeOf(key, result.Columns))));
                }
            }

            ReportResultSet resultSet = new ReportResultSet();
            resultSet.ReportResultCollection.Add(result);
            resultSet.LastExecutedOn = DateTime.Now;
            return resultSet;
        }

        private static IEnumerable<XElement> Filter(IEnumerable<XElement> rows, ReportParameter parameter, string dateColumn)
        {
            if (string.IsNullOrEmpty(parameter.Value))
            {
                return rows;
            }
            bool isStart = parameter.Name == ReportParameter.NameStartDate;
            if ((isStart || parameter.Name == ReportParameter.NameEndDate) && !string.IsNullOrEmpty(dateColumn))
            {
                // The client sends dates as UTC text; the data file holds local dates.
                DateTime limit = DateTime.SpecifyKind((DateTime)ConvertHelper.FromString(parameter.Value, typeof(DateTime)), DateTimeKind.Utc).ToLocalTime().Date;
                return rows.Where(r =>
                {
                    DateTime date = ((DateTime)ConvertHelper.FromString((string)r.Attribute(dateColumn), typeof(DateTime))).Date;
                    return isStart ? date >= limit : date <= limit;
                });
            }
            return rows.Where(r => r.Attribute(parameter.Name) == null || SameValue((string)r.Attribute(parameter.Name), parameter.Value));
        }

        private static bool SameValue(string data, string value)
        {
            Guid dataGuid, valueGuid;
            if (Guid.TryParse(data, out dataGuid) && Guid.TryParse(value, out valueGuid))
            {
                return dataGuid == valueGuid;
            }
            return string.Equals(data, value, StringComparison.OrdinalIgnoreCase);
        }

        private static Type TypeOf(string key, ReportColumns columns)
        {
            return Type.GetType(columns[key].DataType);
        }

        // Reads a data file value as the column's type; dates become UTC as the client expects.
        private static object Value(string text, string key, ReportColumns columns)
        {
            object value = ConvertHelper.FromString(text, TypeOf(key, columns));
            if (value is DateTime)
            {
                value = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Local).ToUniversalTime();
            }
            return value;
        }

        private static object Sum(IEnumerable<object> values, Type type)
        {
            decimal sum = values.Where(v => v != null).Sum(v => Convert.ToDecimal(v));
            return Convert.ChangeType(sum, type);
        }

        private static ReportDataRow MakeRow(ReportColumns columns, Func<string, object> valueOf)
        {
            ReportDataRow row = new ReportDataRow();
            foreach (ReportColumn column in columns.ColumnCollection)
            {
                row.DataCollection.Add(ConvertHelper.ToString(valueOf(column.Key)));
            }
            return row;
        }
    }
}
