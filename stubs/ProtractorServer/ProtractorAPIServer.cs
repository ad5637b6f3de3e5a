// Stand-in for the product's API server (not in this source). It serves IProtractorAPI.Execute
// over net.tcp on 127.0.0.1 and dispatches each ProtractorAPIRequest on
// (ServiceModule, FunctionClass, FunctionName):
//   SecurityServer/LicenseService   - always refuses (this stand-in holds no licence);
//   System/SystemService            - Ping and TerminateSession on the session table;
//   ReportServer/ProtractorReportService - reports from the shipped Data folder;
//   SecurityServer/SecurityService  - logon and principals from the shipped principals file.
// A session is opened only by OpenSession, an in-process call (tests, hand tries).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.ServiceModel;
using Protractor.Shared.API;

namespace ProtractorServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ProtractorAPIServer : IProtractorAPI, IDisposable
    {
        public const string ServicePath = "ProtractorAPI";

        private readonly ConcurrentDictionary<Guid, DateTime> _sessions = new ConcurrentDictionary<Guid, DateTime>();
        private readonly ProtractorReportService _reportService;
        private readonly SecurityService _securityService;
        private ServiceHost _host;

        public ProtractorAPIServer(int port, string dataFolder)
        {
            Url = string.Format("net.tcp://127.0.0.1:{0}/{1}", port, ServicePath);
            _reportService = new ProtractorReportService(dataFolder);
            _securityService = new SecurityService(Path.Combine(dataFolder, "Principals.xml"));
        }

        // The address clients use, both as the certificate's URI and as the execution URL.
        public string Url { get; private set; }

        // The folder this server was installed in (CodeBase, so a shadow copy still finds it).
        public static string ServerFolder
        {
            get { return Path.GetDirectoryName(new Uri(typeof(ProtractorAPIServer).Assembly.CodeBase).LocalPath); }
        }

        public static string DefaultDataFolder
        {
            get { return Path.Combine(ServerFolder, "Data"); }
        }

        public void Start()
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            _host = new ServiceHost(this);
            _host.AddServiceEndpoint(typeof(IProtractorAPI), binding, Url);
            _host.Open();
        }

        public void Stop()
        {
            if (_host == null)
            {
                return;
            }
            try
            {
                _host.Close();
            }
            catch
            {
                _host.Abort();
            }
            _host = null;
        }

        public void Dispose()
        {
            Stop();
        }

        // Opens a session behind the licence check; the only way to get one on this server.
        public Guid OpenSession(out string executionUrl)
        {
            Guid sessionID = Guid.NewGuid();
            _sessions[sessionID] = DateTime.Now;
            executionUrl = Url;
            return sessionID;
        }

        public byte[] Execute(byte[] requestMessage)
        {
            ProtractorAPIRequest request = ProtractorAPIRequest.DeserializeXml(requestMessage);
            ProtractorAPIReply reply = new ProtractorAPIReply();
            reply.ID = request.ID;
            Dispatch(request, reply);
            byte[] replyData;
            reply.SerializeXml(out replyData);
            return replyData;
        }

        private void Dispatch(ProtractorAPIRequest request, ProtractorAPIReply reply)
        {
            switch (request.ServiceModule + "/" + request.FunctionClass)
            {
                case ServiceModules.SecurityServer + "/" + FunctionClasses.LicenseService:
                    // InitiateSession, RefreshLicense or anything else: no licence, no session.
                    reply.Error = new ProtractorAPIError(ErrorSeverity.Major, ProtractorErrorCode.InvalidConnection, "This server holds no licence; no session is granted.");
                    reply["Message"] = "No licence is available on this server.";
                    // No licence, so no validity window either.
                    reply["NotBefore"] = null;
                    reply["NotAfter"] = null;
                    return;
                case ServiceModules.System + "/" + FunctionClasses.SystemService:
                    RequireSession(request);
                    if (request.FunctionName == "Ping")
                    {
                        _sessions[request.SessionID] = DateTime.Now;
                        return;
                    }
                    if (request.FunctionName == "TerminateSession")
                    {
                        DateTime lastSeen;
                        _sessions.TryRemove(request.SessionID, out lastSeen);
                        return;
                    }
                    break;
                case "ReportServer/ProtractorReportService":
                    RequireSession(request);
                    if (_reportService.Execute(request, reply))
                    {
                        return;
                    }
                    break;
                case ServiceModules.SecurityServer + "/" + FunctionClasses.SecurityService:
                    if (_securityService.Execute(request, reply))
                    {
                        return;
                    }
                    break;
            }
            throw Fault(ProtractorErrorCode.InvalidRequest, "Unknown function " + request.ToString() + "!");
        }

        private void RequireSession(ProtractorAPIRequest request)
        {
            if (!_sessions.ContainsKey(request.SessionID))
            {
                throw Fault(ProtractorErrorCode.InvalidSession, "Invalid session!");
            }
        }

        public static FaultException<ProtractorAPIFault> Fault(string code, string message)
        {
            return new FaultException<ProtractorAPIFault>(new ProtractorAPIFault(code, message), new FaultReason(message));
        }
    }
}
