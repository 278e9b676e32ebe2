/*
 * Runs an HTTP server on a loopback port picked at construction, served by one background thread
 * until Dispose closes the listener. Each request's path and body are appended to Requests under a
 * lock, and then the path picks the reply. Any path ending in /auth/signin gets a fixed JSON
 * token, and paths under /services/ get ArubaResponse's JSON. Every other path gets a SOAP
 * envelope built around the first element inside the request's Body. Tests set HubResponse and
 * ArubaResponse before their client calls and read Requests afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Model.Tests
{
    /// <summary>
    /// A small HTTP server on 127.0.0.1 (free port) for the e-invoice clients: it records each
    /// request and answers a SOAP call to the PridaRo hub with the fatelwV2Return the test gives
    /// for the operation, the Aruba sign-in with a token and Aruba's /services calls with the JSON
    /// the test gives for the path and query.
    /// </summary>
    sealed class TestHub : IDisposable
    {
        public readonly string Url;
        /// <summary>
        /// Pairs of path and body, in arrival order. The server thread adds to it while holding
        /// lock (Requests), so a read that overlaps live requests needs the same lock.
        /// </summary>
        public readonly List<KeyValuePair<string, string>> Requests = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Maps the SOAP operation name to the text that goes, HTML-encoded, into the response
        /// element. The default gives an empty element.
        /// </summary>
        public Func<string, string> HubResponse = op => "";
        public Func<string, string> ArubaResponse = pathAndQuery => "";
        readonly HttpListener listener = new HttpListener();

        public TestHub()
        {
            // Port 0 lets the OS choose a free loopback port. The probe is then stopped so that
            // HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            // The thread is a background thread, so it does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            // Dispose closes the listener, which makes the blocked GetContext throw one of the two
            // caught exceptions, and that ends the thread without error.
            try
            {
                while (true)
                {
                    HttpListenerContext c = listener.GetContext();
                    // The body is read before the route is chosen because the SOAP branch parses
                    // the operation name from it.
                    string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                    lock (Requests) Requests.Add(new KeyValuePair<string, string>(c.Request.Url.AbsolutePath, body));
                    string reply;
                    if (c.Request.Url.AbsolutePath.EndsWith("/auth/signin"))
                    {
                        c.Response.ContentType = "application/json";
                        reply = "{\"access_token\":\"A1\",\"token_type\":\"bearer\",\"expires_in\":1800,\"refresh_token\":\"R1\"}";
                    }
                    else if (c.Request.Url.AbsolutePath.StartsWith("/services/"))
                    {
                        c.Response.ContentType = "application/json";
                        reply = ArubaResponse(c.Request.Url.PathAndQuery);
                    }
                    else
                    {
                        // Takes the local name of the first element after the Body start tag, with
                        // or without a prefix. For <s:Body><ns:upload> the op is upload, and when
                        // nothing matches the op is empty.
                        string op = Regex.Match(body, @"<(?:\w+:)?Body[^>]*>\s*<(?:\w+:)?(\w+)").Groups[1].Value;
                        c.Response.ContentType = "text/xml; charset=utf-8";
                        // Element names are built from op: op=upload gives uploadResponse,
                        // uploadReturn and token T-upload. The children are placed in the empty
                        // namespace with xmlns="".
                        reply = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + op + "Response xmlns=\"urn:ws.fatelw.valnotia.it\"><" + op + "Return>"
                            + "<code xmlns=\"\">0</code><message xmlns=\"\">ok</message><token xmlns=\"\">T-" + op + "</token><response xmlns=\"\">" + WebUtility.HtmlEncode(HubResponse(op)) + "</response>"
                            + "</" + op + "Return></" + op + "Response></s:Body></s:Envelope>";
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    // Close completes this response, and the loop then blocks in GetContext for
                    // the next request.
                    c.Response.Close();
                }
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose() { listener.Close(); }
    }
}
