// Stand-in for the product's web and REST API endpoints that the connection test
// (Protractor.Connection.Test) probes; the real servers are not in this source.
// One HttpListener on the prefix it is started with (http://127.0.0.1:8096/ in 001's app.config):
// GET of any page answers 200 with a small HTML page; GET of the REST API ping (/api/ping)
// answers 200 only when the apiKey / connectionId / authentication headers are the ones
// Protractor.Common.Toolkit.Communication.HttpHelper computes, else 401.
using System;
using System.Net;
using System.Text;
using System.Threading;
using Protractor.Common.Toolkit.Communication;

namespace ProtractorServer
{
    public class HttpProbeListener
    {
        public const string ApiPingPath = "/api/ping";

        private readonly HttpListener _listener = new HttpListener();

        public static HttpProbeListener Start(string prefix)
        {
            HttpProbeListener probe = new HttpProbeListener();
            probe._listener.Prefixes.Add(prefix);
            probe._listener.Start();

            Thread thread = new Thread(probe.Listen);
            thread.IsBackground = true;
            thread.Name = "HttpProbeListener";
            thread.Start();

            return probe;
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    // Stop closes the listener, which ends the pending GetContext.
                    break;
                }
                ThreadPool.QueueUserWorkItem(state => Answer((HttpListenerContext)state), context);
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string path = request.Url.AbsolutePath;
            string contentType = "text/html; charset=utf-8";
            string body;

            if (request.HttpMethod != "GET" && request.HttpMethod != "HEAD")
            {
                response.StatusCode = (int)HttpStatusCode.MethodNotAllowed;
                body = "<html><body>Method not allowed</body></html>";
            }
            else if (string.Equals(path.TrimEnd('/'), ApiPingPath, StringComparison.OrdinalIgnoreCase))
            {
                contentType = "application/json; charset=utf-8";
                if (IsAuthenticated(request))
                {
                    response.StatusCode = (int)HttpStatusCode.OK;
                    body = string.Format("{{\"connectionId\":\"{0}\",\"serverTime\":\"{1:o}\"}}", request.Headers["connectionId"], DateTime.UtcNow);
                }
                else
                {
                    response.StatusCode = (int)HttpStatusCode.Unauthorized;
                    body = "{\"error\":\"Unauthorized\"}";
                }
            }
            else
            {
                response.StatusCode = (int)HttpStatusCode.OK;
                body = string.Format("<html><head><title>{0}</title></head><body><h1>{0}</h1><p>{1:o}</p></body></html>", WebUtility.HtmlEncode(path), DateTime.UtcNow);
            }

            try
            {
                byte[] data = Encoding.UTF8.GetBytes(body);
                response.ContentType = contentType;
                response.ContentLength64 = data.Length;
                if (request.HttpMethod != "HEAD")
                {
                    response.OutputStream.Write(data, 0, data.Length);
                }
                response.Close();
            }
            catch (Exception)
            {
                // The client went away; nothing to answer.
            }
        }

        /// <summary>
        /// The key must be the API key the server knows, and the authentication value the one
        /// HttpHelper computes from that key and the connection ID sent with it.
        /// </summary>
        private static bool IsAuthenticated(HttpListenerRequest request)
        {
            Guid apiKey;
            Guid connectionId;
            string authentication = request.Headers["authentication"];

            if (!Guid.TryParse(request.Headers["apiKey"] ?? string.Empty, out apiKey) || apiKey != HttpHelper.APIKey)
            {
                return false;
            }
            if (!Guid.TryParse(request.Headers["connectionId"] ?? string.Empty, out connectionId) || string.IsNullOrEmpty(authentication))
            {
                return false;
            }
            return authentication == HttpHelper.ComputeApiAuthentication(apiKey, connectionId);
        }
    }
}
