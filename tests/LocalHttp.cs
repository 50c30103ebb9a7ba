/*
 * Gives tests a throwaway HTTP server on loopback: a port is picked by binding a TCP listener to
 * port 0, then an HttpListener serves that port from a background loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Tests;

static class LocalHttp
{
    /// <summary>
    /// Starts an HTTP listener on a free port of 127.0.0.1 that answers each request with handle.
    /// </summary>
    public static (HttpListener Listener, Uri Url) Serve(Func<HttpListenerContext, Task> handle)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        // The probe is stopped so that HttpListener can bind the same port.
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                // Requests are handled one at a time. The response is closed after handle returns,
                // and an exception from handle or from stopping the listener ends the loop.
                HttpListenerContext context = await listener.GetContextAsync();
                await handle(context);
                context.Response.Close();
            }
        });
        return (listener, new Uri($"http://127.0.0.1:{port}/"));
    }
}
