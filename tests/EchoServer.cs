/*
 * Loopback HTTP server for tests that sends back exactly what a client sent. The constructor picks
 * a free port, starts an HttpListener on it and serves on a background thread, so Url is usable as
 * soon as construction returns. Each reply joins the method, content type, token header and body
 * with "|". String.Join writes a null part as an empty string, so a request without a token header
 * gets an empty slot. Dispose closes the listener, which makes GetContext throw and ends the loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    /// <summary>
    /// Test helper: a loopback HTTP server that answers each request with what it received,
    /// "METHOD|Content-Type|token header|body", with the status that "?status=N" asks for.
    /// </summary>
    internal sealed class EchoServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public EchoServer()
        {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; }

        /// <summary>
        /// Binding port 0 makes the operating system choose a free port. The probe is stopped at
        /// once so that HttpListener can bind that same port.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = _listener.GetContext();
                    HttpListenerRequest request = context.Request;
                    string body = new StreamReader(request.InputStream).ReadToEnd();
                    string reply = string.Join("|", request.HttpMethod, request.ContentType, request.Headers["token"], body);
                    // Without ?status the reply is 200. A status value that is not a number makes
                    // int.Parse throw, and the catch below then ends serving.
                    context.Response.StatusCode = int.Parse(request.QueryString["status"] ?? "200");
                    // Disposing the writer closes the response's output stream, and closing that
                    // stream sends the reply.
                    using (var writer = new StreamWriter(context.Response.OutputStream))
                    {
                        writer.Write(reply);
                    }
                }
            }
            catch (Exception)
            {
                // The listener was closed.
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
