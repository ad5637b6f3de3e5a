using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Protractor.Common.Toolkit.Data;
using Protractor.Common.Toolkit.Security;
using Protractor.Server.ReportServer.Shared;
using Protractor.Shared.API;
using Protractor.Shared.Security;
using ProtractorServer;
using Xunit;

namespace Protractor.Tests.ServerStub
{
    // The API server stand-in, started in-process on a free port for the tests of one class.
    public sealed class ServerFixture : IDisposable
    {
        public ServerFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Server = new ProtractorAPIServer(port, ProtractorAPIServer.DefaultDataFolder);
            Server.Start();
        }

        public ProtractorAPIServer Server { get; private set; }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    // Begins behind the licence check, on a session the test opened on the stand-in.
    public class SessionAPI : ProtractorAPI
    {
        public SessionAPI(Guid sessionID, string executionUrl)
        {
            _sessionID = sessionID;
            _executionUrl = executionUrl;
        }
    }

    public class ServerStubTests : IClassFixture<ServerFixture>
    {
        private readonly ProtractorAPIServer _server;

        public ServerStubTests(ServerFixture fixture)
        {
            _server = fixture.Server;
        }

        private static ProtractorAPIRequest ReportRequest(string functionName)
        {
            return new ProtractorAPIRequest("ReportServer", "ProtractorReportService", functionName);
        }

        [Fact]
        public void InitiateSessionIsRefused()
        {
            using (ProtractorAPI api = new ProtractorAPI())
            {
                ProtractorAPIReply reply = api.Execute(new ProtractorAPIRequest("SecurityServer", "LicenseService", "InitiateSession"), _server.Url, false, null, 0, null);

                Assert.True(reply.HasError);
            }
        }

        [Fact]
        public void ReportsAnswerFromTheShippedDataByParameters()
        {
            string url;
            Guid sessionID = _server.OpenSession(out url);
            using (SessionAPI api = new SessionAPI(sessionID, url))
            {
                string[] categories = api.Execute(null, ReportRequest("GetCategories"), null, 0, null)["ReportCategories"] as string[];
                Assert.Equal(new[] { "Sales", "Service/Technicians" }, categories);

                ProtractorAPIRequest listRequest = ReportRequest("GetReportList");
                listRequest.Parameters["ReportCategory"] = "Sales";
                ReportConfigurations list = (ReportConfigurations)api.Execute(null, listRequest, null, 0, null)["ReportConfigurations"];
                ReportConfiguration report = Assert.Single(list.ReportConfigurationCollection.ToArray());

                Func<DateTime, DateTime, ReportResult> run = (start, end) =>
                {
                    ReportParameters parameters = (ReportParameters)report.Parameters.Clone();
                    parameters["StartDate"].Value = ConvertHelper.ToString(start.ToUniversalTime());
                    parameters["EndDate"].Value = ConvertHelper.ToString(end.ToUniversalTime());
                    ProtractorAPIRequest request = ReportRequest("ExecuteReport");
                    request.Parameters["ReportID"] = report.Header.ReportID;
                    request.Parameters["Parameters"] = parameters;
                    return ((ReportResultSet)api.Execute(null, request, null, 0, null)["Result"]).Result;
                };
                ReportResult october = run(new DateTime(2026, 10, 1), new DateTime(2026, 10, 31));
                ReportResult november = run(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));

                Assert.Equal(5, october.Rows.RowCollection.Count);
                Assert.Equal("1001", october.Rows.RowCollection[0].DataCollection[0]);
                Assert.Equal(4, november.Rows.RowCollection.Count);
            }
        }

        [Fact]
        public void LogonUserRefusesAWrongPassword()
        {
            Func<string, ProtractorAPIReply> logon = password =>
            {
                ProtractorAPIRequest request = new ProtractorAPIRequest("SecurityServer", "SecurityService", "LogonUser");
                request.Parameters["Credential"] = new Credential(new PasswordCredential
                {
                    Domain = "SHOP",
                    UserName = "admin",
                    PasswordHash = Cryptography.GetProtractorPasswordHash("admin", password),
                });
                using (ProtractorAPI api = new ProtractorAPI())
                {
                    return api.Execute(request, _server.Url, false, null, 0, null);
                }
            };

            Assert.True(logon("wrong").HasError);
            Assert.Equal("Administrator", ((Principal)logon("Admin#2026")["Principal"]).Name);
        }

        [Fact]
        public void AnUnknownSessionGetsInvalidSession()
        {
            using (SessionAPI api = new SessionAPI(Guid.NewGuid(), _server.Url))
            {
                ProtractorAPIException ex = Assert.Throws<ProtractorAPIException>(() => api.Execute(null, ReportRequest("GetCategories"), null, 0, null));

                Assert.Equal("InvalidSession", ((FaultException<ProtractorAPIFault>)ex.InnerException).Detail.Code);
                Assert.False(api.HasSession);
            }
        }
    }
}
