// Stand-in for the product's report server (ReportServer / ProtractorReportService), not in this
// source. Report definitions come from Data/GlobalReportConfiguration.xml and the
// ReportConfiguration files it lists; reports run through the IReportModule that each
// definition's header names (AssemblyPath, ClassName), with the data file as its database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Protractor.Common.Toolkit.Collection;
using Protractor.Server.ReportServer.Shared;
using Protractor.Shared.API;

namespace ProtractorServer
{
    public class ProtractorReportService
    {
        public const string DataFileName = "ReportData.xml";

        private readonly string _dataFile;
        private readonly List<ReportConfiguration> _reports = new List<ReportConfiguration>();

        public ProtractorReportService(string dataFolder)
        {
            _dataFile = Path.Combine(dataFolder, DataFileName);
            GlobalReportConfiguration global;
            using (FileStream stream = File.OpenRead(Path.Combine(dataFolder, "GlobalReportConfiguration.xml")))
            {
                global = GlobalReportConfiguration.DeserializeXml(stream);
            }
            foreach (ReportConfigurationFile file in global.ReportConfigurationFileCollection)
            {
                using (FileStream stream = File.OpenRead(Path.Combine(dataFolder, file.Path)))
                {
                    _reports.Add(ReportConfiguration.LoadXML(stream));
                }
            }
        }

        // Answers one request; false when the function is not one of this service's.
        public bool Execute(ProtractorAPIRequest request, ProtractorAPIReply reply)
        {
            switch (request.FunctionName)
            {
                case "GetCategories":
                    reply["ReportCategories"] = ListedReports().Select(r => r.Header.Category).Distinct().OrderBy(c => c).ToArray();
                    return true;
                case "GetReportList":
                    string category = request.Parameters["ReportCategory"] as string;
                    ReportConfigurations list = new ReportConfigurations();
                    foreach (ReportConfiguration report in ListedReports().Where(r => r.Header.Category == category))
                    {
                        list.ReportConfigurationCollection.Add(report);
                    }
                    reply["ReportConfigurations"] = list;
                    return true;
                case "GetReportConfiguration":
                    reply["ReportConfiguration"] = FindReport(request.Parameters["ReportID"]);
                    return true;
                case "GetParameterValues":
                    // Value lists are keyed by the parameter's SubType, the same for every report.
                    ReportParameter parameter = request.Parameters["Parameter"] as ReportParameter;
                    reply["ParameterValues"] = GetParameterValues(parameter == null ? string.Empty : parameter.SubType);
                    return true;
                case "ExecuteReport":
                    reply["Result"] = ExecuteReport(request.Parameters["ReportID"], request.Parameters["Parameters"] as ReportParameters);
                    return true;
            }
            return false;
        }

        // Drill-down reports are reached from their parent report's rows, not from the lists.
        private IEnumerable<ReportConfiguration> ListedReports()
        {
            return _reports.Where(r => !r.IsDrillDownReport);
        }

        private ReportConfiguration FindReport(object reportID)
        {
            return _reports.FirstOrDefault(r => reportID is Guid && r.Header.ReportID == (Guid)reportID);
        }

        private NameValuePairs GetParameterValues(string subType)
        {
            NameValuePairs values = new NameValuePairs();
            XElement table = XDocument.Load(_dataFile).Root.Elements("Table").FirstOrDefault(t => (string)t.Attribute("ValueListSubType") == subType);
            if (table == null)
            {
                return values;
            }
            foreach (XElement row in table.Elements("Row"))
            {
                NameValuePair pair = new NameValuePair();
                pair.Name = (string)row.Attribute((string)table.Attribute("NameColumn"));
                pair.Value = (string)row.Attribute((string)table.Attribute("ValueColumn"));
                values.RowCollection.Add(pair);
            }
            return values;
        }

        private ReportResultSet ExecuteReport(object reportID, ReportParameters parameterValues)
        {
            ReportConfiguration report = FindReport(reportID);
            if (report == null)
            {
                throw ProtractorAPIServer.Fault(ProtractorErrorCode.InvalidReport, "Unknown report!");
            }
            Dictionary2<string, object> parameters = new Dictionary2<string, object>();
            parameters[ReportModule.ParameterReportConfiguration] = report;
            parameters[ReportModule.ParameterParameters] = parameterValues ?? new ReportParameters();
            // The stand-in's database is its data file.
            parameters[ReportModule.ParameterDatabaseConnectionString] = _dataFile;
            Dictionary2<string, object> options = new Dictionary2<string, object>();
            foreach (ReportOption option in report.Options.OptionCollection)
            {
                options[option.Name] = option.Value;
            }
            try
            {
                return CreateModule(report.Header).CreateInstance().ExecuteReport(parameters, options, null);
            }
            catch (Exception ex)
            {
                throw ProtractorAPIServer.Fault(ProtractorErrorCode.ReportExecutionError, ex.Message);
            }
        }

        // Loads the module class named by the report header, from the assembly beside this server.
        private static IReportModule CreateModule(ReportConfigurationHeader header)
        {
            string assemblyName = Path.GetFileNameWithoutExtension(header.AssemblyPath);
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            if (assembly == null)
            {
                assembly = Assembly.LoadFrom(Path.Combine(ProtractorAPIServer.ServerFolder, header.AssemblyPath));
            }
            return (IReportModule)assembly.CreateInstance(header.ClassName);
        }
    }
}
