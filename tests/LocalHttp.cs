/*
 * Starts an HttpListener on a port found free and serves requests one at a time on a single
 * background task until Dispose closes it.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Tests
{
    // A small HTTP server on 127.0.0.1 for the tests: answers every request with what the handler returns.
    sealed class LocalHttp : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public LocalHttp(Func<HttpListenerRequest, byte[]> handler)
        {
            Url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // Once Dispose closes the listener, GetContext throws and the task returns,
                    // ending the loop.
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    byte[] body = handler(ctx.Request);
                    // A null body answers 404 with no content; any other body is sent with the
                    // default status 200.
                    if (body == null) ctx.Response.StatusCode = 404;
                    else ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            });
        }

        public static int FreePort()
        {
            // Port 0 makes the OS assign an unused port; the listener is stopped so that
            // HttpListener can bind the number it reported.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose() => listener.Close();
    }
}
