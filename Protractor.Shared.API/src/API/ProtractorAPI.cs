/*
 * Manages a client-side session with a remote server over WCF. InitiateSession sends the
 * connection certificate to a license service and stores the returned session ID, execution URL
 * and connection properties. It then starts background ping and license-refresh threads. The
 * Execute overloads send requests through one of three clients: a shared session client, a per-key
 * session client kept in a dictionary, or a temporary static client for no-session calls.
 * ExecuteAPI serializes each request to XML. SyncRoot guards the client fields and session values,
 * and APIExceptionHandler's Retry or Cancel result decides whether a failing call loops, returns
 * or throws.
 */
using Protractor.Common.Toolkit.Application;
using Protractor.Common.Toolkit.Threading;
using Protractor.Shared.API.Properties;
using Protractor.Shared.Connection;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Text;
using System.Windows.Forms;

namespace Protractor.Shared.API {

    // Represents the Protractor API component through which .NET components can perform API calls
    // to other .NET components running on a server system.
    public class ProtractorAPI : IDisposable {

        #region Class Definitions

        // Defines the well known API client keys.
        public static class ClientKeys {

            // Defines the system (i.e. standard) client key, which is a no-key client.
            public const string System = "System";

            // Defines the data store client key.
            public const string DataStore = "DataStore";

            // Defines the messaging client key.
            public const string Messaging = "Messaging";

        }

        // Defines the available Protractor API actions.
        public enum ProtractorAPIAction {

            /// <summary>
            /// Passed to APIExceptionHandler when session initiation fails; Execute passes the
            /// other value.
            /// </summary>
            InitiateSession,
            Execute,

        }

        // Defines the execution results.
        public enum ExecutionResult {

            /// <summary>
            /// The shown code acts only on Retry and Cancel from the exception handler and on
            /// Continue from the wait handler. Every other value leads to a throw or a null reply.
            /// </summary>
            Okay,
            Cancel,
            Ignore,
            Retry,
            Abort,
            Continue,
            Error,

        }

        // Defines the ProtractorAPI execute asyncronous delegate.
        private delegate ProtractorAPIReply ProtractorAPIExecuteDelegate(ProtractorAPIClient api, ProtractorAPIRequest request, long operationTimeout);

        #endregion

        #region Class Properties

        // Gets the connection certificate.
        public ConnectionCertificate ConnectionCertificate { get; private set; }

        // Gets the requested service.
        public String ReqeustedService { get; private set; } = String.Empty;

        // Gets the server URL.
        public string ExecutionUrl {
            get {
                return _executionUrl;
            }
        }

        // Gets the session ID.
        public Guid SessionID {
            get {
                return _sessionID;
            }
        }

        // Gets the connection properties.
        public ConnectionProperties ConnectionProperties {
            get {
                return _connectionProperties;
            }
        }

        // Gets the session data.
        public Dictionary<String, Object> Data {
            get {
                return _data;
            }
        }

        // Gets the valid indicator.
        public bool IsValid {
            get {
                if (_api != null) {
                    // When a session client exists, validity depends only on its WCF state, so a
                    // faulted or closed channel reports false even while a session ID is held.
                    if (_api.State == CommunicationState.Opening || _api.State == CommunicationState.Opened) {
                        return true;
                    } else {
                        return false;
                    }
                } else {
                    // Without a client, a session ID plus a non-empty URL counts as valid. Length
                    // is read directly because _executionUrl is reset to an empty string rather
                    // than to null.
                    if (_sessionID != Guid.Empty && _executionUrl.Length > 0) {
                        return true;
                    } else {
                        return false;
                    }
                }
            }
        }

        // Get the session initiated indicator.
        public bool HasSession {
            get {
                // Unlike IsValid, this ignores client state. Execute's retry path uses it to
                // detect that ClearSessionData wiped the session after a session fault.
                if (_sessionID == Guid.Empty) {
                    return false;
                } else if (String.IsNullOrEmpty(_executionUrl)) {
                    return false;
                } else {
                    return true;
                }
            }
        }

        // Gets or sets the API exception handler.
        public ProtractorAPIExceptionHandler APIExceptionHandler { get; set; }

        // Occurs when the network status changes.
        public event ProtractorAPINetworkStatusChangedHandler NetworkStatusChanged;

        #endregion

        #region Class Members

        // Defines the member variables.
        private readonly Object SyncRoot = new Object();
        /// <summary>
        /// Guid.Empty means there is no session. Ping, RefreshLicense and the session Execute
        /// overload return early or throw on it.
        /// </summary>
        protected Guid _sessionID = Guid.Empty;
        protected String _executionUrl = String.Empty;
        protected ConnectionProperties _connectionProperties = new ConnectionProperties();
        /// <summary>
        /// Holds values from the last InitiateSession reply: ConnectionMessage, plus NotBefore and
        /// NotAfter on error. Only the parameterless InitiateSession clears it.
        /// </summary>
        protected Dictionary<String, Object> _data = new Dictionary<string, object>();
        /// <summary>
        /// Session clients for non-empty client keys. GetSessionAPIClient creates the entries, and
        /// ResetSessionAPIClient removes them after every keyed Execute.
        /// </summary>
        private Dictionary<String, ProtractorAPIClient> _apiDictionary = new Dictionary<String, ProtractorAPIClient>();
        /// <summary>
        /// The URL the static client was built for, so a request to a different URL replaces that
        /// client.
        /// </summary>
        private string _apiStaticUrl = String.Empty;
        /// <summary>
        /// Shared session client for calls made without a client key.
        /// </summary>
        private ProtractorAPIClient _api;
        /// <summary>
        /// Temporary client used for no-session requests.
        /// </summary>
        private ProtractorAPIClient _apiStatic;
        private ProtractorAPIPingThread _pingThread;
        private ProtractorAPILicenseRefreshThread _licenseRefreshThread;

        #endregion

        #region Class Constructors/Destructors

        // Creates a new ProtractorAPI instance.
        public ProtractorAPI() {

        }

        #endregion

        #region Class Methods

        // Initializes the space information.
        private void Initialize() {
            _executionUrl = string.Empty;
            // Resets the session ID, URL and connection properties. ConnectionCertificate,
            // ReqeustedService and _data are left untouched.
            ClearSessionData();
        }

        // Clears the session data.
        private void ClearSessionData() {
            _sessionID = Guid.Empty;
            _executionUrl = string.Empty;
            // A fresh object rather than null, so ConnectionProperties returns an empty instance
            // after a reset.
            _connectionProperties = new ConnectionProperties();
        }

        // Initiates a session after the connection certificate has been set.
        public bool InitiateSession(Control owner) {

            // Clear out the session data.
            _data.Clear();

            // Make sure we have a connection certificate!
            if (ConnectionCertificate == null) {
                // Returns false instead of throwing when no earlier three-argument call has stored
                // a certificate or service.
                return false;
            } else if (String.IsNullOrEmpty(ReqeustedService)) {
                return false;
            }

            // Initiate the session.
            return InitiateSession(owner, ConnectionCertificate, ReqeustedService);
        }

        // Initiates the a space and session for the specified service.
        public bool InitiateSession(Control owner, ConnectionCertificate connectionCertificate, String requestingService) {
            // The loop lets a Retry from APIExceptionHandler resend the initiation request on a
            // new client. It breaks only after a reply arrives.
            ProtractorAPIReply reply = null;
            while (true) {
                lock (SyncRoot) {
                    // Each attempt wipes the previous session values before storing the
                    // certificate and service, so a failed attempt leaves HasSession false.
                    Initialize();
                    ConnectionCertificate = connectionCertificate;
                    ReqeustedService = requestingService;
                }
                // This check sits outside the try, so an invalid or expired certificate throws at
                // once without consulting the exception handler.
                if (!connectionCertificate.Valid || connectionCertificate.Expired) {
                    throw new ProtractorAPIException("InvalidConnection", "Invalid connection certificate!");
                }
                ProtractorAPIRequest request = new ProtractorAPIRequest("SecurityServer", "LicenseService", "InitiateSession");
                request.Parameters["ConnectionCertificate"] = connectionCertificate;
                request.Parameters["SystemIdentifier"] = SystemIdentifier.Current;
                request.Parameters["RequestingService"] = requestingService;
                // The UTC offset is sent in seconds; for example, a zone five hours behind UTC
                // sends -18000.
                request.Parameters["UTCOffset"] = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalSeconds;
                ProtractorAPIClient api = null;
                reply = null;
                try {
                    // Initiation goes to the certificate's URI because the execution URL is only
                    // known from the reply.
                    api = CreateAPIClient(connectionCertificate.URI);
                    reply = ExecuteAPI(api, request, Settings.Default.OperationTimeout);
                    break;
                } catch (Exception ex) {
                    if (APIExceptionHandler != null) {
                        ExecutionResult result = APIExceptionHandler(owner, ProtractorAPIAction.InitiateSession, ex);
                        // Retry restarts the loop and Cancel returns false. Any other result, or
                        // having no handler, falls through to the wrapping throw.
                        if (result == ExecutionResult.Retry) {
                            continue;
                        } else if (result == ExecutionResult.Cancel) {
                            return false;
                        }
                    }
                    throw new ProtractorAPIException("SessionInitiationError", ex.Message, ex);
                } finally {
                    // The one-off client is aborted after every attempt, whether it succeeded or
                    // failed.
                    AbortAPIClient(api);
                }
            }
            // A null reply arises when ExecuteAPI cannot deserialize the reply bytes, because it
            // swallows parse errors.
            if (reply == null) {
                throw new ProtractorAPIException("SessionInitiationError", "Invalid reply from license server!");
            } else if (reply.HasError) {
                ProtractorAPIException errorException = new ProtractorAPIException("SessionInitiationError", "Error when establishing session!", reply.Error);
                // The validity dates and server message are copied into Data before throwing, so
                // callers can show why the session was refused.
                _data["NotBefore"] = reply["NotBefore"];
                _data["NotAfter"] = reply["NotAfter"];
                _data["ConnectionMessage"] = reply["Message"];
                throw errorException;
            }
            _data["ConnectionMessage"] = reply["Message"];
            try {
                lock (SyncRoot) {
                    SystemIdentifier systemIdentifier = reply["SystemIdentifier"] as SystemIdentifier;
                    // When the reply carries a system identifier that differs from the current
                    // one, it is saved locally.
                    if (systemIdentifier != null && systemIdentifier.ID != SystemIdentifier.Current.ID) {
                        SystemIdentifier.SaveSystemIdentifer(systemIdentifier);
                    }
                    // The type checks leave the fields at their reset values if the reply lacks a
                    // Guid or a string. The check below then turns that into an error.
                    if (reply["SessionID"] is Guid) {
                        _sessionID = (Guid)reply["SessionID"];
                    }
                    if (reply["Url"] is String) {
                        _executionUrl = reply["Url"].ToString();
                    }
                    _connectionProperties = reply["ConnectionProperties"] as ConnectionProperties;
                }
                // The surrounding catch catches this exception and rethrows it as InvalidData,
                // wrapping the original.
                if (_sessionID == Guid.Empty || String.IsNullOrEmpty(_executionUrl)) {
                    throw new ProtractorAPIException("SessionInitiationError", "Invalid reply from license server!");
                }
                // Subscribers are notified only after the session values are in place.
                OnNetworkStatusChanged();
            } catch (Exception ex) {
                throw new ProtractorAPIException("InvalidData", "Invalid reply data from license server!", ex);
            }
            // The background threads start only after a successful initiation. Each Start call
            // first stops any earlier thread.
            StartPingThread();
            StartLicenseRefreshThread();
            return true;
        }

        // Call to terminate a space session.
        public void TerminateSession() {
            ProtractorAPIClient api = null;
            try {
                // The server is contacted only when a session ID exists; the cleanup in finally
                // runs either way.
                if (_sessionID != Guid.Empty) {
                    ProtractorAPIRequest request = new ProtractorAPIRequest("System", "SystemService", "TerminateSession");
                    request.SessionID = _sessionID;
                    api = CreateAPIClient(_executionUrl);
                    ExecuteAPI(api, request, Settings.Default.OperationTimeout);
                }
            } catch (Exception ex) {
                // Failures go to the event log instead of being thrown, so local cleanup still
                // runs.
                String message = String.Format("Unhandled exception when terminating session '{0}'!\n\n{1}\n\n{2}", _sessionID.ToString("N"), ex.Message, ex.StackTrace);
                EventLogger.StaticInstance.WriteEntry(EventLogEntryType.Error, message);
            } finally {
                // Threads are stopped before the clients are aborted and the session values reset;
                // subscribers are told last.
                StopPingThread();
                StopLicenseRefreshThread();
                AbortAPIClient(api);
                ClearSessionAPIClient();
                Initialize();
                OnNetworkStatusChanged();
            }
        }

        // Pings the server to ensure the session is still active.
        public void Ping(bool updateNetworkStatus) {
            ProtractorAPIClient api = null;
            // Does nothing when there is no session. A failed heartbeat request is logged rather
            // than thrown.
            if (_sessionID == Guid.Empty || String.IsNullOrEmpty(_executionUrl)) {
                return;
            }
            try {
                ProtractorAPIRequest request = new ProtractorAPIRequest("System", "SystemService", "Ping");
                request.SessionID = _sessionID;
                // The lock covers both fetching the shared session client and sending the
                // heartbeat, so other SyncRoot holders wait until it finishes.
                lock (SyncRoot) {
                    api = GetSessionAPIClient(null);
                    ExecuteAPI(api, request, Settings.Default.OperationTimeout);
                }
            } catch (Exception exception) {
                try {
                    // Heartbeat failures are appended to Ping.log, next to the executing assembly.
                    String fileNetTraceLog = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Ping.log";
                    FileLogger fileLogger = new FileLogger(fileNetTraceLog, true, "M", true);
                    fileLogger.WriteLine(String.Format("{0} - Heartbeat failed for session {1} ({2}) - {3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), _sessionID, _executionUrl, exception.Message));
                    fileLogger.Flush();
                    try {
                        string guid = Guid.NewGuid().ToString();
                        // Sends an ICMP echo to the execution URL's host, with a 120 ms timeout
                        // and a fresh GUID as payload. This records network reachability even
                        // though the service call failed.
                        Uri uri = new Uri(_executionUrl);
                        Ping pingSender = new Ping();
                        PingReply reply = pingSender.Send(uri.Host, 120, Encoding.UTF8.GetBytes(guid));
                        fileLogger.WriteLine(String.Format("{0} - ICMP Ping to {1} successful {2} ms.", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), uri.Host, reply.RoundtripTime));
                        fileLogger.Flush();
                    } catch { }
                    fileLogger.WriteLine();
                    fileLogger.Flush();
                } catch { }
                // The network-status event is raised only when the caller asks for it.
                if (updateNetworkStatus) {
                    OnNetworkStatusChanged();
                }
            }
        }

        // Attempt to refresh the license.
        public void RefreshLicense() {
            ProtractorAPIClient api = null;
            // Returns silently when there is no session.
            if (_sessionID == Guid.Empty || String.IsNullOrEmpty(_executionUrl)) {
                return;
            }
            try {
                ProtractorAPIRequest request = new ProtractorAPIRequest("SecurityServer", "LicenseService", "RefreshLicense");
                // The session goes in the parameters, not in request.SessionID. The call goes to
                // the certificate URI on a one-off client that finally aborts.
                request.Parameters["SessionID"] = _sessionID;
                request.Parameters["SystemIdentifier"] = SystemIdentifier.Current;
                lock (SyncRoot) {
                    api = CreateAPIClient(ConnectionCertificate.URI);
                    ExecuteAPI(api, request, Settings.Default.OperationTimeout);
                }
            } catch {
                // Intentionally ignore exceptions here.
            } finally {
                AbortAPIClient(api);
            }
        }

        // Executes a request through the Protractor API service.
        public ProtractorAPIReply Execute(Control owner, ProtractorAPIRequest request, String clientKey, long operationTimeout, ProtractorAPIExecutionWaitHandler executionWaitHandler) {
            // The session is checked before delegating, so callers get InvalidSession or
            // InvalidUrl instead of a connection attempt.
            if (_sessionID == Guid.Empty) {
                throw new ProtractorAPIException("InvalidSession", "Invalid session!");
            }
            if (String.IsNullOrEmpty(_executionUrl)) {
                throw new ProtractorAPIException("InvalidUrl", "Invalid execution URL!");
            }
            // Always takes the session path against the stored execution URL.
            return Execute(owner, request, _executionUrl, true, clientKey, operationTimeout, executionWaitHandler);
        }

        // Executes a request through the Protractor API service in a no-session mode.
        public ProtractorAPIReply Execute(ProtractorAPIRequest request, String remoteUrl, bool useSession, String clientKey, long operationTimeout, ProtractorAPIExecutionWaitHandler executionWaitHandler) {
            // Passes a null owner, which reaches APIExceptionHandler and the wait handler
            // unchanged.
            return Execute(null, request, remoteUrl, useSession, clientKey, operationTimeout, executionWaitHandler);
        }

        // Executes a request through the Protractor API service in a no-session mode.
        public ProtractorAPIReply Execute(Control owner, ProtractorAPIRequest request, String remoteUrl, bool useSession, String clientKey, long operationTimeout, ProtractorAPIExecutionWaitHandler executionWaitHandler) {
            // recoveryMode allows one silent reconnect after a CommunicationException.
            // setNetworkStatusAdvisory makes a handler-approved retry raise the status event once
            // it succeeds. honorExceptionHandling is cleared for keyed or temporary clients, so
            // their errors throw without consulting APIExceptionHandler.
            bool recoveryMode = true;
            bool setNetworkStatusAdvisory = false;
            bool honorExceptionHandling = true;
            bool isTemporaryClient = false;
            // A zero or negative timeout falls back to the configured setting, which ExecuteAPI
            // applies as seconds.
            if (operationTimeout <= 0) {
                operationTimeout = Settings.Default.OperationTimeout;
            }
            while (true) {
                ProtractorAPIClient api = null;
                try {
                    lock (SyncRoot) {
                        // Keyed requests get their own dictionary client; unkeyed requests share
                        // _api.
                        if (useSession) {
                            if (String.IsNullOrEmpty(clientKey)) {
                                api = GetSessionAPIClient(null);
                            } else {
                                honorExceptionHandling = false;
                                api = GetSessionAPIClient(clientKey);
                            }
                        }
                        // When useSession is false, api stays null and the static client is used.
                        if (api == null) {
                            isTemporaryClient = true;
                            honorExceptionHandling = false;
                            if (_apiStatic != null) {
                                // The cached static client is reused only while it is open and was
                                // built for the same URL. Otherwise it is closed and recreated.
                                if (_apiStatic.State != CommunicationState.Opened || _apiStaticUrl != remoteUrl) {
                                    CloseAPIClient(_apiStatic);
                                    _apiStatic = null;
                                }
                            }
                            if (_apiStatic == null) {
                                _apiStatic = CreateAPIClient(remoteUrl);
                                _apiStaticUrl = remoteUrl;
                            }
                            api = _apiStatic;
                        }
                    }
                    // The request's session ID is overwritten to match the chosen mode, so callers
                    // need not set it.
                    if (useSession) {
                        request.SessionID = _sessionID;
                    } else {
                        request.SessionID = Guid.Empty;
                    }
                    ProtractorAPIReply reply = null;
                    try {
                        // Data store and messaging calls always run synchronously. The wait
                        // handler is used only for other session calls.
                        if (clientKey == ClientKeys.DataStore || clientKey == ClientKeys.Messaging) {
                            // Clients using these keys should avoid network timeouts at all costs so run the calls
                            // syncronously.
                            reply = SynchronousExecute(owner, api, request, operationTimeout);
                        } else if (useSession && executionWaitHandler != null) {
                            reply = AsynchronousExecute(owner, api, request, operationTimeout, executionWaitHandler);
                        } else {
                            reply = SynchronousExecute(owner, api, request, operationTimeout);
                        }
                    } catch (CommunicationException) {
                        // The first CommunicationException closes the client and loops, and the
                        // next pass obtains a fresh client. A second one is rethrown to the outer
                        // catch.
                        if (recoveryMode) {
                            recoveryMode = false;
                            try {
                                CloseAPIClient(api);
                            } catch {
                                AbortAPIClient(api);
                            }
                            continue;
                        } else {
                            throw;
                        }
                    }
                    // Once a handler-approved retry succeeds, subscribers are told the network
                    // status changed again.
                    if (setNetworkStatusAdvisory) {
                        OnNetworkStatusChanged();
                        setNetworkStatusAdvisory = false;
                    }
                    return reply;
                } catch (Exception ex) {
                    // The failing client is aborted. For a temporary client, the static cache is
                    // also cleared so the next call builds a new one.
                    AbortAPIClient(api);
                    if (isTemporaryClient) {
                        _apiStatic = null;
                        _apiStaticUrl = String.Empty;
                    }
                    // Keyed and no-session calls skip the handler and throw ExecutionError.
                    if (!honorExceptionHandling) {
                        throw new ProtractorAPIException("ExecutionError", ex.Message, ex);
                    }
                    if (ex is FaultException<ProtractorAPIFault>) {
                        ProtractorAPIFault fault = ((FaultException<ProtractorAPIFault>)ex).Detail;
                        // These fault codes make the local session values clear. HasSession then
                        // returns false, so a Retry throws InvalidSession.
                        if (fault.Code == "InvalidSession" || fault.Code == "SessionSetupError" || fault.Code == "SessionUpdateError") {
                            ClearSessionData();
                        }
                    }
                    OnNetworkStatusChanged();
                    if (APIExceptionHandler != null) {
                        // Retry loops only while a session remains. Cancel returns a null reply,
                        // and any other result throws.
                        ExecutionResult result = APIExceptionHandler(owner, ProtractorAPIAction.Execute, ex);
                        if (result == ExecutionResult.Retry) {
                            if (HasSession) {
                                setNetworkStatusAdvisory = true;
                                continue;
                            } else {
                                throw new ProtractorAPIException("InvalidSession", ex.Message, ex);
                            }
                        } else if (result == ExecutionResult.Cancel) {
                            return null;
                        }
                    }
                    throw new ProtractorAPIException("ExecutionError", ex.Message, ex);
                } finally {
                    // Runs after every pass, successful or not. The static client is closed after
                    // each call, so the next no-session call creates a new one, and each keyed
                    // client is discarded.
                    if (_apiStatic != null) {
                        try {
                            CloseAPIClient(_apiStatic);
                            _apiStatic = null;
                        } catch { }
                    }
                    if (!String.IsNullOrEmpty(clientKey)) {
                        try {
                            ResetSessionAPIClient(clientKey);
                        } catch { }
                    }
                }
            }
        }

        // Performs a synchronous execution of the request.
        private ProtractorAPIReply SynchronousExecute(Control owner, ProtractorAPIClient api, ProtractorAPIRequest request, long operationTimeout) {
            // The owner argument is not used on this path.
            return ExecuteAPI(api, request, operationTimeout);
        }

        // Performs an asyncronous execution of the request.
        private ProtractorAPIReply AsynchronousExecute(Control owner, ProtractorAPIClient api, ProtractorAPIRequest request, long operationTimeout, ProtractorAPIExecutionWaitHandler executionWaitHandler) {
            // startTime is handed to the wait handler together with the async result.
            DateTime startTime = DateTime.Now;
            IAsyncResult ar = null;

            // Create a new execution API delegate.
            ProtractorAPIExecuteDelegate apiExecute = new ProtractorAPIExecuteDelegate(ExecuteAPI);

            // Begin the asyncronous execution.
            ar = apiExecute.BeginInvoke(api, request, operationTimeout, null, null);

            // Check if we have an asyncronous execution wait handler.
            if (executionWaitHandler != null) {
                // Continue means the handler let the call finish, so its reply is collected; any
                // other result returns null and leaves the call unfinished.
                if (executionWaitHandler(owner, ar, startTime) == ExecutionResult.Continue) {
                    return apiExecute.EndInvoke(ar);
                }
                return null;
            }

            // Wait for the call to complete.
            return apiExecute.EndInvoke(ar);
        }

        // Executes the request through the specified API object.
        private ProtractorAPIReply ExecuteAPI(ProtractorAPIClient api, ProtractorAPIRequest request, long operationTimeout) {
            byte[] requestData = null;
            byte[] replyData = null;
            ProtractorAPIReply reply = null;
            // The request is serialized to XML bytes and sent as a raw byte array; the reply bytes
            // are parsed back.
            request.SerializeXml(out requestData);
            // Locking on the client's SyncRoot stops concurrent callers from changing the
            // channel's timeout in the middle of a call.
            lock (api.SyncRoot) {
                // operationTimeout is in seconds; for example, 30 gives a 30-second operation
                // timeout.
                api.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(operationTimeout);
                replyData = api.Execute(requestData);
            }
            try {
                // Parse errors are swallowed and yield a null reply, which InitiateSession reports
                // as an invalid reply.
                reply = ProtractorAPIReply.DeserializeXml(replyData);
            } catch { }
            return reply;
        }

        // Gets a new API client (WITH SESSION).
        private ProtractorAPIClient GetSessionAPIClient(String clientKey) {
            // Both callers of this unkeyed branch already hold SyncRoot. The keyed branch takes
            // the lock itself, and the lock is re-entrant.
            if (String.IsNullOrEmpty(clientKey)) {
                if (_api == null) {
                    _api = CreateAPIClient(_executionUrl);
                    // Only a newly created client is opened here. A replacement built below for a
                    // non-open client is returned unopened.
                    _api.Open();
                }
                if (_api.State != CommunicationState.Opened) {
                    AbortAPIClient(_api);
                    _api = CreateAPIClient(_executionUrl);
                }
                return _api;
            } else {
                ProtractorAPIClient api = null;
                lock (SyncRoot) {
                    // One cached client per key; a repeated key reuses the existing entry.
                    if (_apiDictionary.ContainsKey(clientKey)) {
                        api = _apiDictionary[clientKey];
                    } else {
                        api = CreateAPIClient(_executionUrl);
                        api.Open();
                        _apiDictionary[clientKey] = api;
                    }
                    if (api.State != CommunicationState.Opened) {
                        AbortAPIClient(api);
                        api = CreateAPIClient(_executionUrl);
                        _apiDictionary[clientKey] = api;
                    }
                }
                return api;
            }
        }

        // Resets the session API client for the specified key.
        private void ResetSessionAPIClient(String clientKey) {
            ProtractorAPIClient api = null;
            lock (SyncRoot) {
                // The entry is removed under the lock, then aborted and closed outside it, with
                // failures ignored.
                if (_apiDictionary.ContainsKey(clientKey)) {
                    api = _apiDictionary[clientKey];
                    _apiDictionary.Remove(clientKey);
                }
            }
            try {
                api.Abort();
            } catch { }
            try {
                api.Close();
            } catch { }
        }

        // Clears the session API client.
        private void ClearSessionAPIClient() {
            // The clients are copied out and the dictionary cleared under the lock. They are
            // aborted afterwards, outside it, so no channel teardown happens while SyncRoot is
            // held.
            List<ProtractorAPIClient> apiList = new List<ProtractorAPIClient>();
            lock (SyncRoot) {
                foreach (KeyValuePair<String, ProtractorAPIClient> item in _apiDictionary) {
                    apiList.Add(item.Value);
                }
                _apiDictionary.Clear();
            }
            if (_api != null) {
                AbortAPIClient(_api);
                _api = null;
            }
            foreach (ProtractorAPIClient api in apiList) {
                AbortAPIClient(api);
            }
        }

        // Clears the static API client.
        private void ClearStaticAPIClient() {
            try {
                if (_apiStatic != null) {
                    AbortAPIClient(_apiStatic);
                    _apiStatic = null;
                }
            } catch { }
        }

        // Creates a new API client.
        private ProtractorAPIClient CreateAPIClient(String remoteUrl) {
            // Built from the named endpoint configuration, then given the supplied URL while
            // keeping the configured identity and headers. The client is not opened here.
            ProtractorAPIClient api = new ProtractorAPIClient("IProtractorAPITcpClient");
            api.Endpoint.Address = new EndpointAddress(new Uri(remoteUrl), api.Endpoint.Address.Identity, api.Endpoint.Address.Headers);
            return api;
        }

        // Aborts the specified API client.
        private void AbortAPIClient(ProtractorAPIClient api) {
            if (api == null) {
                return;
            }
            try {
                api.Abort();
            } catch { }
        }

        // Closes the specified API client.
        private void CloseAPIClient(ProtractorAPIClient api) {
            if (api == null) {
                return;
            }
            try {
                // A graceful close is tried first, and the client is aborted if that fails.
                api.Close();
            } catch {
                AbortAPIClient(api);
            }
        }

        // Starts the ping thread.
        private void StartPingThread() {
            // Any earlier thread is stopped, waiting up to five seconds, before a new one is
            // created.
            if (_pingThread != null) {
                _pingThread.Stop(new TimeSpan(0, 0, 5));
            }
            _pingThread = new ProtractorAPIPingThread(this);
            _pingThread.Name = "ProtractorAPIPingThread";
            _pingThread.Start();
        }

        // Stops the ping thread.
        private void StopPingThread() {
            if (_pingThread != null) {
                _pingThread.Stop(new TimeSpan(0, 0, 5));
            }
            // The reference is dropped even if stopping did not finish within the wait.
            _pingThread = null;
        }

        // Starts the license refresh thread.
        private void StartLicenseRefreshThread() {
            if (_licenseRefreshThread != null) {
                _licenseRefreshThread.Stop(new TimeSpan(0, 0, 5));
            }
            _licenseRefreshThread = new ProtractorAPILicenseRefreshThread(this);
            _licenseRefreshThread.Name = "ProtractorAPILicenseRefreshThread";
            _licenseRefreshThread.Start();
        }

        // Stops the license refresh thread.
        private void StopLicenseRefreshThread() {
            if (_licenseRefreshThread != null) {
                _licenseRefreshThread.Stop(new TimeSpan(0, 0, 5));
            }
            _licenseRefreshThread = null;
        }

        // Called when the network status changes.
        private void OnNetworkStatusChanged() {
            if (NetworkStatusChanged != null) {
                // Handlers run synchronously on the thread that raised the change, such as the
                // caller of Ping or Execute.
                NetworkStatusChanged(this);
            }
        }

        // Disposes the ProtractorAPI instance.
        public void Dispose() {
            // Stops the threads and aborts all clients, but sends no TerminateSession request and
            // leaves the session values in place.
            StopPingThread();
            StopLicenseRefreshThread();
            try {
                ClearSessionAPIClient();
            } catch { }
            try {
                ClearStaticAPIClient();
            } catch { }
        }

        #endregion
    }
}
